/*
 * Holds a fixed table of localized interface texts, setting descriptions, tutorial steps and
 * character hints. Every row pairs a string key with six translations, passed in the order the
 * inline fr, en, it, es, pl, pt markers show. The private constructor fills Rows once, and the
 * single instance lives in the nested NestedSentences class and is reached through Instance.
 * Lookups turn a rowIds value, or a key string parsed into rowIds, into a position in Rows.
 * Because of that, the order of the Rows.Add calls, the rowIds numbering and the rowNames array
 * must stay aligned. A bad string key is reported through Unity's Debug.LogError and returns null
 * instead of throwing.
 */
using UnityEngine;
using System;
using System.Collections.Generic; 
namespace Google2u
{
/// <summary>
/// Sealed, and its only constructor is private, so code outside the class cannot subclass it or
/// build a second table; callers go through Instance. The class holds no per-call state, so its
/// lookups only read Rows by position.
/// </summary>
public sealed class Sentences : IGoogle2uDB
{
	/// <summary>
	/// Lists the 130 row keys in the same order as the Rows.Add calls and the rowIds values. For
	/// example, rowNames[9] is "legal", which is the key of Rows[9] and the name of rowIds.legal =
	/// 9. No method in this class reads the array. Adding a row means appending its key here at the
	/// matching position.
	/// </summary>
	public string[] rowNames = new string[]{"texteIntro","texteIntro2","texteIntro3","texteRoom","texteRoom2","lyokowandererDESCR","lyokoVnDESCR","doctorwhoDESCR","disclaimer","legal","clickToStart","creditsDESCR","authorDESCR","titreDESCR","customgameDESCR","quickgameDESCR","campaignmodeDESCR","aelitaOnLyokoDESCR","autoconnexionLyokoDESCR","autoconnexionCvDESCR","lyokoOnStartupDESCR","operatorScDESCR","garageSkidOnStartupDESCR","skidbladnirOnStartupDESCR","matercodeCarthageDESCR","dnaFusionDESCR","xanaInitiativeDESCR","xanaReactivityDESCR","xanaRandomMonsterDESCR","xanaAttackOnStartupDESCR","xanaMonsterMatDESCR","xanaEarthquakeDESCR","xanaMilitaryLaserSatDESCR","xanaMeteoreDESCR","xanaHumanXanatifDESCR","xanaNonHumanXanatifDESCR","xanaPolymorphicCloneDESCR","xanaPoltergeistDESCR","xanaZombificationDESCR","xanaWeatherDisasterDESCR","xanaElectricSphereDESCR","xanaToxicGazDESCR","xanaPowerPlantOverloadDESCR","xanaBusToNuclearPlantDESCR","xanaMonsterQuantityDESCR","xanaReplikaQuantityDESCR","xanaEarthAttacksDESCR","xanaSectorAttacksDESCR","xanaCoreAttacksDESCR","xanaSkidbladnirAttacksDESCR","xanaScyphozoaUseDESCR","xanaGuardianUseDESCR","xanaPolymorphUseDESCR","xanaKolossusUseDESCR","xanaKalamarUseDESCR","xanaFirewallUseDESCR","xanaDigitalSeaRiseDESCR","xanaDoubleTowerDESCR","xanaDnaManipulationDESCR","xanaBugVehiclesDESCR","xanaVirtManipDESCR","williamXanaDESCR","franzHopperAliveDESCR","earthTroublesDESCR","costumesDESCR","resetAllDESCR","screenFolderDESCR","motionBlurDESCR","difficultyDESCR","pleinEcranDESCR","gardienDispoDESCR","meduseDispoDESCR","configImpossible","commandesintro","comAssembleImpoReduite","tutoOnboardingName","tutoOnboarding0","tutoOnboarding1","tutoOnboarding2","tutoCommandesName","tutoCommandes0","tutoCommandes1","tutoCommandes2","tutoCommandes3","tutoOldCommandesName","tutoOldCommandes0","tutoOldCommandes1","tutoOldCommandes2","tutoOldCommandes3","tutoVmapName","tutoVmap0","tutoVmap1","tutoVmap2","tutoVmap3","tutoVmap4","tutoVmap5","hintJeremie_0","hintJeremie_1","hintJeremie_2","hintJeremie_3","hintAelita_0","hintAelita_1","hintAelita_2","hintAelita_3","hintAelita_4","hintYumi_0","hintYumi_1","hintYumi_2","hintYumi_3","hintYumi_4","hintUlrich_0","hintUlrich_1","hintUlrich_2","hintUlrich_3","hintUlrich_4","hintOdd_0","hintOdd_1","hintOdd_2","hintOdd_3","hintOdd_4","hintWilliam_0","hintWilliam_1","hintWilliam_2","hintWilliam_3","hintWilliam_4","hintHopper_0","hintHopper_1","hintHopper_2","hintHopper_3","hintHopper_4"};
	/// <summary>
	/// A row's position in this list is its identity: GetRow and GetGenRow index it with the rowIds
	/// value cast to int. The list is public and mutable. An Insert or Remove after construction
	/// would shift every later row, and lookups would then return the wrong texts without any
	/// error.
	/// </summary>
	public List<SentencesRow> Rows = new List<SentencesRow>();
	/// <summary>
	/// Runs when NestedSentences creates the singleton and fills Rows in enum order. Every later
	/// lookup depends on the list being complete, so no row may be skipped or reordered here.
	/// </summary>
	private Sentences()
	{
		// Position 0, matching rowIds.texteIntro = 0. This must remain the first Add, because
		// GetRow(rowIds.texteIntro) reads Rows[0] whatever key that row holds. The key argument
		// itself is not consulted by any lookup in this class.
		Rows.Add(new SentencesRow("texteIntro",
			"Attention : ce fan-game n'est pas fini et est encore en proie à de nombreuses modifications. De nouvelles choses sont ajoutées à chaque version." /*fr*/,
			"Warning: this fan-game is not finished, and is still under massive development. there's new and updated features in every version." /*en*/,
			"Attenzione: questo fan-game non è finito ed sono previste numerose trasformazioni. Ci sono nuove aggiunte in ogni versione." /*it*/,
			"Atención: este juego hecho por fans no está terminado y está en desarrollo masivo. Hay varios cambios en cada versión." /*es*/,
			"Uwaga! Ta tworzona przez fanów gra jest nieukończona i wciąż rozwijana! W każdej kolejnej wersji pojawiają się nowości i aktualizowane są już istniejące elementy." /*pl*/,
			"Aviso: Este jogo feito por fãs não está pronto, e ainda está sobre constante desenvolvimento. Há novidades e atualizações de conteúdos em cada versão." /*pt*/
			));
		// Position 1, rowIds.texteIntro2. Only the position is used when finding this row. If this
		// key string were misspelled, GetRow("texteIntro2") would still reach it, because the
		// string is parsed against the enum names, not against these keys.
		Rows.Add(new SentencesRow("texteIntro2",
			"Le mode campagne est indisponible dans cette version mais vous pouvez quand même apprendre à jouer avec la rubrique aide." /*fr*/,
			"Campaign mode is not available in this version but you can learn how to play with the help section." /*en*/,
			"La modalità campagna è disabilitata in questa versione ma potete comunque imparare con la sezione aiuto." /*it*/,
			"El modo campaña no está disponible en esta versión pero puedes aprender a jugar en la sección de ayuda." /*es*/,
			"Tryb kampanii nie jest dostępny w tej wersji gry, ale możesz nauczyć się grać dzięki sekcji pomocy." /*pl*/,
			"O modo campanha ainda não está disponível nesta versão, porém você pode aprender a jogar na seção de ajuda." /*pt*/
			));
		// Position 2, rowIds.texteIntro3, the last of three consecutive intro rows. Plain
		// sentences like these carry no escapes or markers and are stored exactly as written.
		Rows.Add(new SentencesRow("texteIntro3",
			"Merci de votre soutien et de votre patience." /*fr*/,
			"Thanks for your support and patience." /*en*/,
			"Grazie per il vostro sostegno e la vostra pazienza." /*it*/,
			"Gracias por vuestro apoyo y paciencia." /*es*/,
			"Dziękujemy za wasze wsparcie i cierpliwość." /*pl*/,
			"Obrigado por seu apoio e paciência" /*pt*/
			));
		Rows.Add(new SentencesRow("texteRoom",
			"Cette salle secrète change à chaque version de l'IFSCL. Elle contient des éléments graphiques qui vous donneront un aperçu des versions futures de l'IFSCL." /*fr*/,
			"This top-secret room changes in each version of the IFSCL. it contains exclusive graphical elements which will give you a first glance at future IFSCL versions." /*en*/,
			"Questa stanza top-secret\u00A0cambia per ogni versione dell'IFSCL, contiene elementi grafici esclusivi che ti daranno un anteprima delle versioni future dell'IFSCL." /*it*/,
			"Esta habitación supersecreta cambia en cada versión de IFSCL. Contiene elementos gráficos exclusivos que te darán una idea sobre las futuras versiones de IFSCL." /*es*/,
			"Ten super-tajny pokój zmienia się w każdej wersji IFSCL. Zawiera ekskluzywne materiały graficzne, które pokazują nowości planowane na przyszłe wersje gry." /*pl*/,
			"Esse quarto super-secreto muda a cada versão do IFSCL. Ele contém elementos gráficos exclusivos que lhe darão uma prévia de futuras versões do IFSCL." /*pt*/
			));
		// Position 4, rowIds.texteRoom2, which closes the opening block of rows 0 to 4. The game
		// description rows begin at position 5.
		Rows.Add(new SentencesRow("texteRoom2",
			"A votre tour maintenant ! Essayez de deviner comment chaque élément va être intégré dans les prochaines versions." /*fr*/,
			"It's your turn now! Guess how each element will be displayed in the next versions." /*en*/,
			"Ora è il tuo turno! Scopri come ogni elemento verrà visualizzato nelle prossime versioni." /*it*/,
			"¡Ahora te toca a ti! Adivina cómo se mostrarán estos elementos en las próximas versiones." /*es*/,
			"Twoja kolej! Zgadnij jak każdy element będzie wyglądać w nastepnej wersji gry!" /*pl*/,
			"É a sua vez agora! Adivinho como cada elemento será exibido nas próximas versões." /*pt*/
			));
		// Position 5, rowIds.lyokowandererDESCR. Each translation puts its \n breaks at different
		// places, and the Spanish text even begins with one. The $$ sequences are stored verbatim,
		// because nothing in this class interprets them.
		Rows.Add(new SentencesRow("lyokowandererDESCR",
			"Ce jeu 3D est une simulation du nouveau vehicule utilisé par vos \nlyokoguerriers favoris dans code lyoko evolution.$$controlez le \nmegapod et traversez le cortex, rivalisez avec les scores de vos amis et découvrez des lieux secrets$$Ou simplement...errez dans le \nlabyrinthe." /*fr*/,
			"this 3D game is a simulation of the new vehicle used by your favorite \nlyokowarriors in code lyoko evolution.$$control the megapod and ride \naccross the cortex, compete with your friends in the leaderboard and \nfind hidden places!$$Or simply...wander into the labyrinth." /*en*/,
			"Questo gioco 3D è una simulazione del veicolo usato dai tuoi guerrieri \nlyoko preferiti in code lyoko evolution.$$controlla il megapod e guidalo\n attraverso il cortex, completa con i tuoi amici la leaderboard e trova i\n posti nascosti!$$O semplicemente... muoviti nel labirinto." /*it*/,
			"\nEste juego 3D es una simulación del nuevo vehículo utilizado por tus \nguerreros de Lyoko favoritos en Código Lyoko Evolución.$$¡conduce el \nmegapod por el Córtex, compite contra tus amigos en el ranking y descubre \nlugares secretos!$$O simplemente… recorre el laberinto." /*es*/,
			"Ta trójwymiarowa gra jest symulacją nowego pojazdu używanego przez \ntwoich ulubionych wojowników Lyoko w Code Lyoko: Evolution. \n$$kontroluj megapoda i podróźuj po powierzchni Kory, rywalizuj z \nprzyjaciółmi w rankingu i odnajduj ukryte miejsca!$$Lub po prostu... \nprzemierzaj labirynt." /*pl*/,
			"este jogo 3d é um simulador do novo veículo usado por seus Guerreiros de Lyoko favoritos em code lyoko evolution.$$ controle o megapod e dirija pelo cortex, compita com seus amigos no quadro de líderes e ache locais secretos!$$Ou simplesmente... pesseie pelo labirinto." /*pt*/
			));
		Rows.Add(new SentencesRow("lyokoVnDESCR",
			"cette boite à outils est faite pour que n'importe quel fan de code lyoko puisse créer sa propre fiction visuelle interactive facilement.$$Pas besoin de compétence en code ou en graphismes, tout est livré dans une solution clef en main, avec de larges bases de données d'images et de tutoriaux. Le tout étant régulièrement mis à jour avec du nouveau contenu.$$Créez le jeu de vos rêves!" /*fr*/,
			"this game toolkit is made so that any fan of Code Lyoko can easily make its own code lyoko interactive visual novel!$$ No need for code or art skills, a large database of assets is ready for you and often updated with new content.$$Along with a set of tutorials to help you creating the game of your dreams." /*en*/,
			"Questa serie di strumenti è fatta perché qualsiasi fan di Code Lyoko possa facilmente creare la propria storia di code lyoko interattiva$$ Non sono necessarie conoscenze di programmazione o grafica, un grande database di risorse è pronto per te ed è spesso aggiornato con nuove risorse.$$Insieme ad una serie di tutorial per insegnarti a creare il tuo gioco." /*it*/,
			"Estas herramientas están hechas para que cualquier fan de Código Lyoko pueda fácilmente crear sus propias novelas visuales interactivas.$$No se requieren habilidades de programación o arte, una gran base de datos de archivos está ya lista para ti y es actualizada frecuentemente con nuevo contenido.$$A mayores, se complementa con una serie de tutoriales para ayudarte a crear el juego de tus sueños." /*es*/,
			"ten zestaw narzędzi do tworzenia został stworzony, aby każdy fan Kodu Lyoko mógł w łatwy sposób stworzyć swoją własną interaktywną opowieść wizualną w świecie Kodu Lyoko!$$ Nie potrzebujesz żadnych zdolności programistycznych ani artystycznych, duża baza gotowych elementów czeka na ciebie i jest często aktualizowana o nową treść.$$Wraz z zestawem tutoriali pomoże ci stworzyć grę\u00A0twoich marzeń." /*pl*/,
			"este kit de ferramentas foi feito para que qualquer fã de Code Lyoko possa criar facilmente sua própria visual novel interativa de code lyoko$$ não é necessário habilidades em códigos ou desenhos, pois uma ampla quantidade de coisas prontas para você e periodicamente atualizado com novos conteúdos.$$Junto com uma gama de tutoriais prontos para lhe ajudar a criar o jogo dos seus sonhos." /*pt*/
			));
		// Position 7, rowIds.doctorwhoDESCR. In the Spanish and Polish texts a \n directly follows
		// a $$ sequence, so both end up adjacent in the stored string.
		Rows.Add(new SentencesRow("doctorwhoDESCR",
			"Ce petit jeu 2D est basé sur le film du 50e anniversaire de la série Doctor Who.$$A travers de nombreuses scenettes, découvez des séquences de dialogues à choix multiples agrémentées de mini jeux, QTE et puzzles. $$ Vous pourrez également découvrir des scènes possédant des dialogues originaux et des scènes n'apparaissant pas dans le film." /*fr*/,
			"this little 2D game is based on the 50th anniversary movie of the Doctor Who series.$$Across multiples scenes, play minigames, QTE, puzzles and dialogs sequences with multiple choices.$$It also contains original dialogs and scenes that never happen in the movie." /*en*/,
			"Questo piccolo gioco 2D è basato sul 50° film anniversario della serie Doctor Who.$$Attraverso diversi scenari, gioca ai minigiochi, QTE, puzzles e dialoghi con scelte multiple.$$Contiene anche dialoghi originali e altri che non sono mai successe nel film." /*it*/,
			"Este pequeño juego en 2D está basado en la película del 50 aniversario de la serie Doctor Who.$$\nViaja por múltiples escenarios, minijuegos, QTE, puzles y diálogos con múltiples elecciones.$$\nDescubre escenas y diálogos que nunca aparecieron en la película. " /*es*/,
			"Ta mała dwuwymiarowa gra jest oparta na filmie z serii Doctor Who \nwyprodukowanego z jej 50. rocznicy.$$Odgrywaj róźne sceny, graj w \nminigry, QTE, zagadki i sekwencje dialogów z wieloma wyborami.$$\nZawiera również orygnialne dialogi i sceny które nigdy nie pojawiły się w\n filmie." /*pl*/,
			"este pequeno jogo 2D é baseado no 50° aniversário do filme de seriado Doctor Who.$$Através de múltiplas cenas, jogo mini-games, eventos de duração rápida, quebra-cabeças e sequências de diálogos com múltipla escolha.$$ Também contém diálogos e cenas originais que nunca aconteceram no filme." /*pt*/
			));
		// Position 8, rowIds.disclaimer. This row uses a single $ where the description rows above
		// use $$, and the difference is kept exactly as typed.
		Rows.Add(new SentencesRow("disclaimer",
			"Ce jeu est en cours de développement. Les autres territoires et monstres, l'intérieur des tours,le skidbladnir, william... et bien d'autres choses arriveront plus tard. $Merci pour votre patience et votre super soutien." /*fr*/,
			"This game is under development. Other sectors, monsters, tower interiors, skidbladnir, william and other stuff from the series will come later.$Thanks for your patience and awesome support." /*en*/,
			"Questo gioco è in via di sviluppo. Altri settori, mostri, interno delle torri, skidbladnir, william e altri aspetti della serie saranno inseriti i versioni future.$Grazie per la pazienza e il meraviglioso supporto." /*it*/,
			"Este juego aún se encuentra en desarrollo. Otros sectores, otros monstruos, los interiores de las torres, el Skidbladnir, William y otros elementos de la serie serán añadidos más tarde.$Gracias por vuestra paciencia y gran apoyo." /*es*/,
			"Ta gra jest w trakcie tworzenia. Inne sektory, potwory, wnętrza wież, Skidbladnir, William oraz inne funkcje znane z serialu zostaną dodane w przyszłych wersjach.$ Dzięki za wasze wspaniałe wsparcie i cierpliwość." /*pl*/,
			"Este jogo está em desenvolvimento. Outros setores, monstros, interior das torres, skidbladnir, william e outras coisas do desenho virão depois.$ Obrigado pela paciência pelo ótimo suporte." /*pt*/
			));
		// Position 9, rowIds.legal. Worked trace: GetRow(rowIds.legal) casts 9 and reads Rows[9],
		// which is this row. GetRow("legal") first parses the string to rowIds.legal, then takes
		// the same path.
		Rows.Add(new SentencesRow("legal",
			"Ce jeu est fait par un fan, pour les fans, aucun profit commercial n'en est fait.$Les droits de la marque Code lyoko appartiennent à leurs propriétaires respectifs." /*fr*/,
			"This is a fangame made by a fan for the fans, no commercial profit is made.$The rights from the code lyoko brand belongs to their respective owners." /*en*/,
			"Questo è un fangame fatto da un fan per i fan, non se ne ricava alcun profitto economico.$I diritti del brand code lyoko appartengono ai loro rispettivi proprietari." /*it*/,
			"Este juego está hecho por un fan para fans, sin ningún beneficio comercial.$Los derechos de propiedad de Código Lyoko pertenecen a sus respectivos dueños." /*es*/,
			"Ta gra jest tworzona przez fanów dla fanów, jej tworzenie nie przynosi mi żadnych zysków.$Wszelkie prawa do marki Code Lyoko należą do ich akutalnych posiadaczy." /*pl*/,
			"Este é um jogo feito de fãs para fãs, sem fins lucrativos.$ Os direitos autorais de code lyoko pertencem aos seus respectivos donos." /*pt*/
			));
		// Position 10, rowIds.clickToStart, a one-sentence prompt with no escapes, in all six
		// languages.
		Rows.Add(new SentencesRow("clickToStart",
			"Cliquez sur l'écran pour commencer" /*fr*/,
			"Click on the screen to start" /*en*/,
			"Clicca sullo schermo per iniziare" /*it*/,
			"Haz clic en la pantalla para empezar" /*es*/,
			"Kliknij w ekran aby rozpocząć" /*pl*/,
			"Clique na tela para começar" /*pt*/
			));
		// Position 11, rowIds.creditsDESCR. This row begins the short menu descriptions at
		// positions 11 to 13.
		Rows.Add(new SentencesRow("creditsDESCR",
			"Afficher les crédits du jeu" /*fr*/,
			"Display the game's credits" /*en*/,
			"Visualizza i crediti del gioco" /*it*/,
			"Ver los créditos del juego" /*es*/,
			"Wyświetl twórców gry" /*pl*/,
			"Visualizar os créditos do jogo" /*pt*/
			));
		// Position 12, rowIds.authorDESCR. The name inside each translation is plain text stored
		// in the row and is not looked up anywhere in this class.
		Rows.Add(new SentencesRow("authorDESCR",
			"Ouvre le site officiel d'Beltator" /*fr*/,
			"Open the official website of Beltator" /*en*/,
			"Apri il sito ufficiale di Beltator" /*it*/,
			"Abrir la página oficial de Beltator" /*es*/,
			"Otwórz oficjalną stronę internetową Beltator'ego" /*pl*/,
			"Abrir o página oficial do Beltator" /*pt*/
			));
		// Position 13, rowIds.titreDESCR, the last of the three short menu descriptions.
		Rows.Add(new SentencesRow("titreDESCR",
			"Ouvre la page sociale du jeu" /*fr*/,
			"Open the social page of the game" /*en*/,
			"Apri la pagina social del gioco" /*it*/,
			"Abrir la página social del juego" /*es*/,
			"Otwórz stronę społeczności gry" /*pl*/,
			"Abrir a página social do jogo" /*pt*/
			));
		Rows.Add(new SentencesRow("customgameDESCR",
			"Vous décidez de tous les paramètres de jeu et faites vos propres objectifs. Accès à tous les programmes. La perte d'un LyokoGuerrier n'entrainera pas de Game Over" /*fr*/,
			"You decide of all the parameters of the game, and make your own objectives. All programs available. No game over due to Lyokowarrior loss" /*en*/,
			"Decidi tu tutti i parametri del gioco e crei i tuoi obiettivi. Tutti i programmi sono disponibili.\u00A0La perdita di un Guerriero Lyoko non significherà\u00A0game over." /*it*/,
			"Decide todos los parámetros del juego y crea tus objetivos. Todos los programas están disponibles. El juego no acaba al perder a los Guerreros de Lyoko." /*es*/,
			"Ty decydujesz o wszystkich parametrach gry i stawiasz sobie własne cele. Wszystkie programy są dostępne. Nawet utrata wojownika Lyoko nie kończy gry." /*pl*/,
			"Você decide todos os parâmetros do jogo, e cria os seus próprios objetivos. Todos os programas estão disponíveis. O jogo não acabada caso você perca um Guerreiro de Lyoko." /*pt*/
			));
		// Position 15, rowIds.quickgameDESCR, which directly follows the custom game row, matching
		// the enum order 14 then 15.
		Rows.Add(new SentencesRow("quickgameDESCR",
			"Jouez directement avec des paramètres de jeu classiques. Accès à tous les programmes. La perte d'un LyokoGuerrier n'entrainera pas de Game Over" /*fr*/,
			"Play a game directly with common parameters. All programs available. No game over due to Lyokowarrior loss" /*en*/,
			"Gioca direttamente senza i parametri di gioco classici. Accedi a tutti i programmi. La perdita di un guerriero Lyoko non significa Game Over." /*it*/,
			"Juega una partida directamente con los parámetros más comunes. Todos los programas están disponibles. El juego no acaba por perder a los Guerreros de Lyoko" /*es*/,
			"Zagraj z domyślnymi parametrami rozgrywki. Wszystkie programy są dostępne. Utrata wojownika Lyoko nie kończy gry." /*pl*/,
			"Jogue o jogo diretamente com os parâmetros originais. O jogo não acabada caso você perca um Guerreiro de Lyoko." /*pt*/
			));
		Rows.Add(new SentencesRow("campaignmodeDESCR",
			"Découvrez toutes les fonctionnalités et subtilités de l'IFSCL en étant guidé par le journal de Jérémie à travers des missions inspirées des épisodes du dessin animé." /*fr*/,
			"This mode allows you to discover every functions of the interface. You will be guided by Jeremy´s journal in missions based on the scenarios from the original series." /*en*/,
			"Questa funzione ti permette di scoprire tutte\u00A0le funzioni dell'interfaccia. Sarai guidato dal diario di Jeremy in missioni basate su scenari tratti dalla serie originale." /*it*/,
			"Este modo te permite descubrir todas las funciones de la interfaz. El diario de Jeremy te guiará en las misiones basadas en los episodios de la serie." /*es*/,
			"Ten tryb pozwala odkryć każdą funkcję interfejsu. Będziesz prowadzony przez dziennik Jeremiego w misjach opartych na scenariuszach z odcinków serialu." /*pl*/,
			"Este modo permite que você descubra todas as funções da interface. Você será guiado pelo diário do Jeremy em missões baseados em episódios originais da série" /*pt*/
			));
		// Position 17, rowIds.aelitaOnLyokoDESCR. It starts a run of ...DESCR rows for
		// start-of-game settings that runs up to position 25.
		Rows.Add(new SentencesRow("aelitaOnLyokoDESCR",
			"si activée, Aelita n'aura pas ses séquences ADN (aura besoin du code terre) et commençera sur Lyoko au démarrage de la partie" /*fr*/,
			"If enabled, Aelita won't have her dna sequences (will need earth code) and will be on Lyoko on game start" /*en*/,
			"Se attivato, Aelita non avrà il suo codice DNA (avrà bisogno del codice terra) e sarà a Lyoko a inizio gioco" /*it*/,
			"Si está activado, Aelita no tendrá sus secuencias de adn (necesitará el Código Tierra) y estará en Lyoko al comenzar la partida" /*es*/,
			"Jeśli aktywne, Aelita nie będzie miała swoich sekwencji DNA (będzie potrzebowała kodu ziemia) i będzie w Lyoko od początku rozgrywki." /*pl*/,
			"Se ativado, Aelita não terá sua sequência de DNA (precisará do Código Terra) e estará em Lyoko no começo do jogo." /*pt*/
			));
		// Position 18, rowIds.autoconnexionLyokoDESCR. The next row's text refers to this setting,
		// but the two rows are independent entries here.
		Rows.Add(new SentencesRow("autoconnexionLyokoDESCR",
			"si activée, la connexion à Lyoko est établie au démarrage de la partie" /*fr*/,
			"If enabled, Lyoko connection is enabled on game start" /*en*/,
			"Se attivato, la connessione a Lyoko è avviata all'avvio del gioco" /*it*/,
			"Si está activado, la conexión con Lyoko se inicia al comenzar la partida" /*es*/,
			"Jeśli aktywne, połączenie z Lyoko zostanie automatyczie nawiązane na początku rozgrywki" /*pl*/,
			"Se ativado, a conexão com Lyoko estará ativada no começo do jogo." /*pt*/
			));
		// Position 19, rowIds.autoconnexionCvDESCR. The dependency on the Lyoko auto connection
		// that the text describes is not enforced by anything in this class, which only stores the
		// sentence.
		Rows.Add(new SentencesRow("autoconnexionCvDESCR",
			"si activée, la connexion à Carthage est établie au démarrage de la partie. Nécessite la connexion à Lyoko auto" /*fr*/,
			"If enabled, Carthage connection is enabled on game start. Need Lyoko auto connexion activated" /*en*/,
			"Se attivata, la connessione a Cartagine è avviata all'avvio del gioco. Necessita dell'auto-connessione a Lyoko attiva" /*it*/,
			"Si está activado, la conexión con el Sector 5 se inicia al comenzar la partida. Se necesita conexión automática con Lyoko" /*es*/,
			"Jeśli aktywne, połączenie z kartaginą zostanie automatyczie nawiązane na początku rozgrywki. Wymagana opcja automatycznego łączenia z Lyoko" /*pl*/,
			"If enabled, Carthage connection is enabled on game start. Need Lyoko auto connexion activated. Se ativado, a conexão com o Setor 5 no começo do jogo é ativadada. Precisa ter a conexão automática com Lyoko ativada." /*pt*/
			));
		// Position 20, rowIds.lyokoOnStartupDESCR. It sits between the connection rows and the
		// operator row, matching enum values 19 to 21.
		Rows.Add(new SentencesRow("lyokoOnStartupDESCR",
			"si activée, le monde virtuel de Lyoko est déjà créé au démarrage de la partie" /*fr*/,
			"If enabled, the virtual world of Lyoko is created on game start" /*en*/,
			"Se attivato, il mondo virtuale di Lyoko è creato all'avvio del gioco" /*it*/,
			"Si está activado, el mundo virtual de Lyoko se creará al comenzar la partida" /*es*/,
			"Jeśli aktywne, wirtualny świat Lyoko jest tworzony na początku rozgrywki" /*pl*/,
			"Se ativado, o mundo virtual de Lyoko será criado no começo do jogo." /*pt*/
			));
		// Position 21, rowIds.operatorScDESCR. The key suffix differs from its neighbours, but the
		// lookup uses only the position.
		Rows.Add(new SentencesRow("operatorScDESCR",
			"Choix du LyokoGuerrier que vous allez incarner en tant qu'opérateur du supercalculateur. Ne pourra pas être envoyé sur Lyoko" /*fr*/,
			"Choice of the Lyokowarrior that you will embody as the operator of the supercomputer. You won't be able to send it on Lyoko" /*en*/,
			"Scegli il guerriero lyoko che interpreterai come operatore del supercomputer. Non potrai mandarlo a Lyoko" /*it*/,
			"Escoge el Guerrero de Lyoko que encarnarás para controlar el superordenador. No podrás enviar a este guerrero a Lyoko." /*es*/,
			"Wybór Wojownika Lyoko który wcieli się w rolę operatora superkomputera. Nie będziesz mógł go wysłać do Lyoko." /*pl*/,
			"Escolha o Guerreiro de Lyoko que você irá possuir como operador do supercomputador. Você não poderá mandá-lo para Lyoko." /*pt*/
			));
		// Position 22, rowIds.garageSkidOnStartupDESCR. The following row's text depends on this
		// setting being enabled.
		Rows.Add(new SentencesRow("garageSkidOnStartupDESCR",
			"si activée, le garage skid est déjà créé au démarrage de la partie" /*fr*/,
			"If enabled, the garageskid is created on game start" /*en*/,
			"Se attivato, il garage della skid è creato all'avvio del gioco" /*it*/,
			"Si está activado, el hangar del skid se creará al comenzar la partida" /*es*/,
			"Jeśli aktywne, garaż skida jest tworzony na początku rozgrywki" /*pl*/,
			"Se ativado, o hangar da Skid será criado no início." /*pt*/
			));
		// Position 23, rowIds.skidbladnirOnStartupDESCR. The requirement for the garage setting,
		// stated in parentheses, exists only as text and is not checked here.
		Rows.Add(new SentencesRow("skidbladnirOnStartupDESCR",
			"si activée, le skidbladnir est déjà créé au démarrage de la partie (nécessite le garage skid au démarrage)" /*fr*/,
			"If enabled, the skidbladnir is created on game start (need garageskid on startup enabled)" /*en*/,
			"Se attivato, la skidblandnir è creata all'avvio del gioco (necessita dell'avvio del garage della skid abilitato)" /*it*/,
			"Si está activado, el Skidbladnir se creará al comenzar la partida. Se necesita creación automática del hangar del skid" /*es*/,
			"Jeśli aktywne, Skidbladnir jest tworzony na początku rozgrywki (wymagane jest utworzenie garażu skida na początku rozgrywki)" /*pl*/,
			"Se ativado, a skidbladnir será criada no começo do jogo (necessita criação automática do hangar da Skid ativado no começo)." /*pt*/
			));
		// Position 24, rowIds.matercodeCarthageDESCR. Its key is spelled as shown in both this
		// call and the enum, and it must stay identical for the enum-to-rowNames correspondence.
		Rows.Add(new SentencesRow("matercodeCarthageDESCR",
			"si activée, les codes de materialisation pour Carthage sont déjà possédés" /*fr*/,
			"If enabled, the materialization codes for Carthage are already posessed" /*en*/,
			"Se attivato, il codice di materializzazione per Cartagine sarà già processato" /*it*/,
			"Si está activado, los códigos de materialización del Sector 5 están disponibles al comenzar la partida" /*es*/,
			"Jeśli aktywne, kody materializacyjne dla Kartaginy są już posiadane" /*pl*/,
			"Se ativado, os códigos de materalização do Setor 5 estarão disponíveis no começo do jogo." /*pt*/
			));
		// Position 25, rowIds.dnaFusionDESCR. It closes the start-of-game settings block before
		// the Xana tuning rows.
		Rows.Add(new SentencesRow("dnaFusionDESCR",
			"Probabilité pour que Kiwi rentre dans un scanner alors qu'un LyokoGuerrier se fait transferer. Provoque une fusion adn." /*fr*/,
			"Probability for Kiwi to enter a scanner while a lyokowarrior is transfered. Provoking a dna fusion." /*en*/,
			"Probabilità per Kiwi di entrare in uno scanner mentre un guerriero lyoko è in trasferimento, provocando una fusione del DNA" /*it*/,
			"Probabilidad de que Kiwi entre en un escáner mientras se transfiere a un Guerrero de Lyoko, provocando una fusión" /*es*/,
			"Prawdopodobieństwo wejścia Kiwiego do skanera podczas transferu Wojownika Lyoko. Powoduje fuzję DNA." /*pl*/,
			"Probabilidade do Kiwi entrar em um escaner com um Guerreiro de Lyoko sendo transferido e ocorrer a fusão de DNA." /*pt*/
			));
		// Position 26, rowIds.xanaInitiativeDESCR. It begins the block of xana... keys, which runs
		// through position 60 with consecutive enum values.
		Rows.Add(new SentencesRow("xanaInitiativeDESCR",
			"Rapidité de Xana à prendre des initiatives (attaques, changements de tactiques...)" /*fr*/,
			"Xana's speed to take initiatives (attacks, tactics change..)" /*en*/,
			"Velocità di Xana nel prendere iniziative (attacchi, cambi di tattica…)" /*it*/,
			"La velocidad de Xana para tomar iniciativas (ataques, cambio de tácticas...)" /*es*/,
			"Prędkość podejmowania przez Xanę inicjatyw (ataków, zmian taktyki...)" /*pl*/,
			"Velocidade em que Xana toma iniciativas, (ataques, mudança de táticas...)" /*pt*/
			));
		// Position 27, rowIds.xanaReactivityDESCR. The French string ends with a trailing space,
		// which is stored as part of the text.
		Rows.Add(new SentencesRow("xanaReactivityDESCR",
			"Rapidité de Xana à réagir à vos actions " /*fr*/,
			"Xana's speed to react to your action" /*en*/,
			"Velocità di Xana nel reagire alla tua azione" /*it*/,
			"La velocidad de Xana para reaccionar a tus iniciativas" /*es*/,
			"Prędkość reakcji Xany na twoje akcje" /*pl*/,
			"Velocidade com que Xana reage às suas ações." /*pt*/
			));
		Rows.Add(new SentencesRow("xanaRandomMonsterDESCR",
			"Si activé, Xana peut envoyer des monstres pour harceler les lyokoguerriers même si ils ne font rien de particulier" /*fr*/,
			"If enabled, Xana can send monster to harass lyokowarriors even if they're not doing anything special" /*en*/,
			"Se attivato, Xana può mandare mostri per attaccare i guerrieri lyoko anche se non stanno facendo nulla di speciale" /*it*/,
			"Si está activado, Xana podrá enviar monstruos para incordiar a los Guerreros de Lyoko incluso si estos no están haciendo nada especial" /*es*/,
			"Jeśli aktywne, Xana będzie mógł wysyłać potwory atakujące Wojowników Lyoko, nawet jeśli nie będą\u00A0oni robili nic szczególnego" /*pl*/,
			"Se ativado, Xana pode mandar monstros para incomodar os Guerreiros de Lyoko, mesmo que eles não estejam fazendo nada de especial." /*pt*/
			));
		// Position 29, rowIds.xanaAttackOnStartupDESCR. It is the last of the Xana rows worded as
		// on/off options before the probability rows start.
		Rows.Add(new SentencesRow("xanaAttackOnStartupDESCR",
			"Si activée, Xana active une tour pour attaquer la terre au démarrage de la partie" /*fr*/,
			"If enabled, Xana activates a tower in order to attack earth on game startio" /*en*/,
			"Se attivato, Xana attiverà una torre per attaccare la terra all'avvio del gioco." /*it*/,
			"Si está activado, Xana activará una torre para atacar la Tierra al iniciar el juego" /*es*/,
			"Jeśli aktywne, Xana aktywuje wieżę, aby zaatakować ziemię, na początku rozgrywki" /*pl*/,
			"Se ativado, Xana ativa uma torre no início do jogo para atacar a Terra." /*pt*/
			));
		// Position 30, rowIds.xanaMonsterMatDESCR. It opens a long run of rows, positions 30 to
		// 43, whose texts describe chances tied to activating a tower.
		Rows.Add(new SentencesRow("xanaMonsterMatDESCR",
			"Probabilité de materialiser des monstres sur terre en activant une tour" /*fr*/,
			"Probability to materialize monsters on earth when activating a tower" /*en*/,
			"Probabilità di materializzare mostri sulla terra attivando una torre" /*it*/,
			"Probabilidad de materializar monstruos en La Tierra al activar una torre" /*es*/,
			"Prawdopodobieństwo materializacji potworów na Ziemii podczas aktywowania wieży" /*pl*/,
			"Probabilidade de materalizar monstros na Terra quando uma torre é ativada." /*pt*/
			));
		// Position 31, rowIds.xanaEarthquakeDESCR. Its structure matches its neighbours: one key
		// and six single-sentence translations.
		Rows.Add(new SentencesRow("xanaEarthquakeDESCR",
			"Probabilité de générer des tremblements de terre lors de l'activation d'une tour" /*fr*/,
			"Probability to generate earthquakes when activating tower" /*en*/,
			"Possibilità di generare un terremoto attivando una torre" /*it*/,
			"Probabilidad de generar terremotos al activar una torre" /*es*/,
			"Prawdopodobieństwo wywołania trzęsienia ziemii podczas aktywowania wieży" /*pl*/,
			"Probabilidade de gerar terremotos ao ativar uma torre." /*pt*/
			));
		// Position 32, rowIds.xanaMilitaryLaserSatDESCR, directly followed by the related
		// satellite row at 33.
		Rows.Add(new SentencesRow("xanaMilitaryLaserSatDESCR",
			"Probabilité de pirater le laser d'un satellite militaire lors de l'activation d'une tour" /*fr*/,
			"Probability to hack military satellite to use its lazer when activating tower" /*en*/,
			"Possibilità di attaccare il satellite militare per utilizzare il suo laser attivando una torre" /*it*/,
			"Probabilidad de infectar el satélite militar para usar su rayo al activar una torre" /*es*/,
			"Prawdopodobieństwo zhakowania wojskowego satelity, aby użyć lasera, podczas aktywowania wieży" /*pl*/,
			"Probabilidade de hackear um satélite militar para usar seu laser ao ativar uma torre." /*pt*/
			));
		// Position 33, rowIds.xanaMeteoreDESCR. Its key uses the French spelling, and the enum
		// member must match it character for character to keep the names consistent.
		Rows.Add(new SentencesRow("xanaMeteoreDESCR",
			"Probabilité de pirater un satellite militaire pour devier une météorite sur terre lors de l'activation d'une tour" /*fr*/,
			"Probability to hack military satellite to deviate a meteorite on earth when activating tower" /*en*/,
			"Possibilità di attaccare il satellite militare per deviare un meteorite sulla terra attivando una torre" /*it*/,
			"Probabilidad de infectar el satélite militar para desviar un meteorito al activar una torre" /*es*/,
			"Prawdopodobieństwo zhakowania wojskowego satelity, aby skierować meteoryt na ziemię, podczas aktywowania wieży" /*pl*/,
			"Probabilidade de hackear um satélite militar para desviar um meteorito para colidir com a Terra ao ativar uma torre." /*pt*/
			));
		// Position 34, rowIds.xanaHumanXanatifDESCR, paired with the non-human variant at position
		// 35.
		Rows.Add(new SentencesRow("xanaHumanXanatifDESCR",
			"Probabilité de xanatifier un être humain lors de l'activation d'une tour" /*fr*/,
			"Probability to xanatifie a human when activating tower" /*en*/,
			"Possibilità di xanificare una persona attivando una torre" /*it*/,
			"Probabilidad de xanificar a un humano al activar una torre" /*es*/,
			"Prawdopodobieństwo xanafikacji człowieka podczas aktywowania wieży" /*pl*/,
			"Probabilidade de xanificar um humano ao ativar uma torre." /*pt*/
			));
		// Position 35, rowIds.xanaNonHumanXanatifDESCR. Reordering this row and the previous one
		// would swap which text each enum value returns.
		Rows.Add(new SentencesRow("xanaNonHumanXanatifDESCR",
			"Probabilité de xanatifier un non-humain (animal, essaim...) lors de l'activation d'une tour" /*fr*/,
			"Probability to xanatifie a non-human (swarm, animals...) when activating tower" /*en*/,
			"Possibilità di xanificare un animale attivando una torre" /*it*/,
			"Probabilidad de xanificar a un no humano (enjambre, animales...) al activar una torre" /*es*/,
			"Prawdopodobieństwo xanafikacji nie-człowieka (rój, zwierzęta...) podczas aktywowania wieży" /*pl*/,
			"Probabilidade de xanaficar algo não-humano (Enxames, animais...)" /*pt*/
			));
		// Position 36, rowIds.xanaPolymorphicCloneDESCR. This is distinct from
		// xanaPolymorphUseDESCR at position 52, although the two keys look alike.
		Rows.Add(new SentencesRow("xanaPolymorphicCloneDESCR",
			"Probabilité de créer un clone polymorphe lors de l'activation d'une tour" /*fr*/,
			"Probability to create a polymorphic clone when activating tower" /*en*/,
			"Possibilità di creare un clone polimorfo attivando una torre" /*it*/,
			"Probabilidad de crear un clon polimórfico al activar una torre" /*es*/,
			"Prawdopodobieństwo utworzenia polimorficznego klona podczas aktywowania wieży" /*pl*/,
			"Probabilidade de criar um clone polimórfico ao ativar uma torre" /*pt*/
			));
		// Position 37, rowIds.xanaPoltergeistDESCR, an ordinary six-string row in the
		// tower-activation run.
		Rows.Add(new SentencesRow("xanaPoltergeistDESCR",
			"Probabilité de créer un esprit frappeur lors de l'activation d'une tour" /*fr*/,
			"Probability to create poltergeist when activating tower" /*en*/,
			"Possibilità di creare un poltergeist attivando una torre" /*it*/,
			"Probabilidad de crear poltergeists al activar una torre" /*es*/,
			"Prawdopodobieństwo utworzenia zjawy podczas aktywowania wieży" /*pl*/,
			"Probabilidade de criar demônios ao ativar uma torre." /*pt*/
			));
		// Position 38, rowIds.xanaZombificationDESCR. Its text follows the same sentence pattern
		// as the rows around it.
		Rows.Add(new SentencesRow("xanaZombificationDESCR",
			"Probabilité de créer un virus zombifiant lors de l'activation d'une tour" /*fr*/,
			"Probability to create a zombifying virus when activating tower" /*en*/,
			"Possibilità di creare un virus zombificante attivando una torre" /*it*/,
			"Probabilidad de crear un virus zombificador al activar una torre" /*es*/,
			"Prawdopodobieństwo utworzenia wirusa zombifikującego podczas aktywowania wieży" /*pl*/,
			"Probabilidade de criar um vírus zumbificador ao ativar uma torre." /*pt*/
			));
		// Position 39, rowIds.xanaWeatherDisasterDESCR, which sits between the zombification row
		// at 38 and the electric sphere row at 40.
		Rows.Add(new SentencesRow("xanaWeatherDisasterDESCR",
			"Probabilité de générer un désastre météorologique lors de l'activation d'une tour" /*fr*/,
			"Probability to generate a weather disaster when activating tower" /*en*/,
			"Possibilità di generare un disastro atmosferico attivando una torre" /*it*/,
			"Probabilidad de crear un desastre meteorológico al activar una torre" /*es*/,
			"Prawdopodobieństwo wywołania katastrofy naturalnej podczas aktywowania wieży" /*pl*/,
			"Probabilidade de gerar um disastre climático ao ativar uma torre." /*pt*/
			));
		// Position 40, rowIds.xanaElectricSphereDESCR. The enum value 40 and this list position
		// must agree for GetRow to return it.
		Rows.Add(new SentencesRow("xanaElectricSphereDESCR",
			"Probabilité de créer une sphère électrique géante lors de l'activation d'une tour" /*fr*/,
			"Probability to create a giant electric sphere when activating tower" /*en*/,
			"Possibilità di creare una sfera elettrica gigante attivando una torre" /*it*/,
			"Probabilidad de crear una esfera eléctrica gigante al activar una torre" /*es*/,
			"Prawdopodobieństwo utworzenia wielkiej elektrycznej sfery podczas aktywowania wieży" /*pl*/,
			"Probabilidade de criar uma esfera elétrica enorme ao ativar uma torre." /*pt*/
			));
		// Position 41, rowIds.xanaToxicGazDESCR. The key keeps its own spelling, and the enum
		// member copies it exactly.
		Rows.Add(new SentencesRow("xanaToxicGazDESCR",
			"Probabilité de générer un gaz toxique lors de l'activation d'une tour" /*fr*/,
			"Probability to generate toxic gas when activating tower" /*en*/,
			"Possibilità di generare un gas tossico attivando una torre" /*it*/,
			"Probabilidad de generar gas tóxico al activar una torre" /*es*/,
			"Prawdopodobieństwo stworzenia toksycznego gazu podczas aktywowania wieży" /*pl*/,
			"Probabilidade de gerar gás tóxico ao ativar uma torre." /*pt*/
			));
		// Position 42, rowIds.xanaPowerPlantOverloadDESCR, the second-to-last row of the
		// tower-activation run.
		Rows.Add(new SentencesRow("xanaPowerPlantOverloadDESCR",
			"Probabilité de surcharger une centrale électrique lors de l'activation d'une tour" /*fr*/,
			"Probability to overload a power plant when activating tower" /*en*/,
			"Possibilità di sovraccaricare un impianto elettrico attivando una torre" /*it*/,
			"Probabilidad de sobrecargar una planta eléctrica al activar una torre" /*es*/,
			"Prawdopodobieństwo przeciążenia elektrowni podczas aktywowania wieży" /*pl*/,
			"Probabilidade de sobrecarregar uma estação de força ao ativar uma torre." /*pt*/
			));
		// Position 43, rowIds.xanaBusToNuclearPlantDESCR, which closes the tower-activation run
		// that began at position 30.
		Rows.Add(new SentencesRow("xanaBusToNuclearPlantDESCR",
			"Probabilité de prise de contrôle d'un bus pour l'envoyer sur une centrale nucléaire lors de l'activation d'une tour" /*fr*/,
			"Probability to take control of a bus and send it in a nuclear plant when activating tower" /*en*/,
			"Possibilità di prendere il controllo di un bus e mandarlo in un impianto nucleare attivando una torre" /*it*/,
			"Probabilidad de controlar un bus y enviarlo contra una central nuclear al activar una torre" /*es*/,
			"Prawdopodobieństwo przejęcia kontroli nad busem i wysłania go do elektrowni jądrowej podczas aktywowania wieży" /*pl*/,
			"Probabilidade de adquirir o controle de um ônibus e mandá-lo em direção à uma usina nuclear ao ativar uma torre." /*pt*/
			));
		// Position 44, rowIds.xanaMonsterQuantityDESCR. The texts here describe a maximum count
		// rather than a probability.
		Rows.Add(new SentencesRow("xanaMonsterQuantityDESCR",
			"Nombre maximum de monstres que Xana peut materialiser à la fois sur un territoire" /*fr*/,
			"Max number of monsters that Xana can materialize in the same time on a sector" /*en*/,
			"Numero massimo di mostri che Xana può materializzare nello stesso settore" /*it*/,
			"Número máx. de monstruos que Xana puede materializar en un sector a la vez" /*es*/,
			"Maksymalna liczba potworów które Xana może zmaterializować jednocześnie w sektorze" /*pl*/,
			"Número máximo de monstros que Xana pode materializar ao mesmo tempo em um setor." /*pt*/
			));
		// Position 45, rowIds.xanaReplikaQuantityDESCR, the second count description, directly
		// after position 44.
		Rows.Add(new SentencesRow("xanaReplikaQuantityDESCR",
			"Nombre maximum de réplikas que Xana peut avoir créer au démarrage de la partie" /*fr*/,
			"Max number of replikas that Xana can have created on game start" /*en*/,
			"Numero massimo di replike che Xana ha creato all'avvio del gioco" /*it*/,
			"Número máx. de réplicas que Xana puede tener creadas al comenzar la partida" /*es*/,
			"Maksymalna liczba replik które Xana może stworzyć na początku rozgrywki" /*pl*/,
			"Número máximo de réplicas que Xana criou no começo do jogo." /*pt*/
			));
		// Position 46, rowIds.xanaEarthAttacksDESCR. It starts the rows, positions 46 to 49, that
		// describe where Xana attacks.
		Rows.Add(new SentencesRow("xanaEarthAttacksDESCR",
			"Probabilité d'activer une tour afin de faire des attaques sur terre" /*fr*/,
			"Probability to activate a tower to do attacks on earth" /*en*/,
			"Probabilità di attivare una torre per attaccare sulla terra" /*it*/,
			"Probabilidad de activar una torre para hacer ataques en la tierra" /*es*/,
			"Prawdopodobieństwo aktywowania wieży aby dokonać ataków na ziemii" /*pl*/,
			"Probabilidade de ativar uma torre para atacar a Terra." /*pt*/
			));
		// Position 47, rowIds.xanaSectorAttacksDESCR. The Portuguese string begins with a space,
		// which stays part of the stored text.
		Rows.Add(new SentencesRow("xanaSectorAttacksDESCR",
			"Probabilité de détruire les territoires de Lyoko" /*fr*/,
			"Probability to destroy surface sectors of Lyoko (warning: task easier if william xanatified on startup)" /*en*/,
			"Probabilità di distruggere la superfice di un settore di Lyoko (attenzione: compito più facile se william è xanificato all'avvio)" /*it*/,
			"Probabilidad de destruir los sectores de Lyoko. (Cuidado: será más fácil si william está xanificado al empezar)" /*es*/,
			"Prawdopodobieństwo zniszczenia powierzchni sektorów Lyoko (uwaga: zadanie łatwiejsze jeśli William jest od początku sxanafikowany)" /*pl*/,
			" Propabilidade de destruir os setores de Lyoko (Aviso: Tarefa fica mais fácil se William Xanificado estivar ativado no começo do jogo)." /*pt*/
			));
		// Position 48, rowIds.xanaCoreAttacksDESCR, a short single-sentence row in all six
		// languages.
		Rows.Add(new SentencesRow("xanaCoreAttacksDESCR",
			"Probabilité d'attaquer le coeur de Lyoko" /*fr*/,
			"Probability to attack the heart of Lyoko" /*en*/,
			"Probabilità di attaccare il cuore di Lyoko" /*it*/,
			"Probabilidad de atacar el núcleo de Lyoko" /*es*/,
			"Prawdopodobieństwo ataku na serce Lyoko" /*pl*/,
			"Probabilidade de atacar o Núcleo de Lyoko." /*pt*/
			));
		// Position 49, rowIds.xanaSkidbladnirAttacksDESCR. It closes the attack-target rows before
		// the monster-usage rows.
		Rows.Add(new SentencesRow("xanaSkidbladnirAttacksDESCR",
			"Probabilité d'attaquer le skidbladnir (déjà construit) dans le garageskid" /*fr*/,
			"Probability to attack the skidbladnir (already finished) in the garage skid" /*en*/,
			"Probabilità di attaccare la skidblandnir (già completata) nel garage della skid" /*it*/,
			"Posibilidad de atacar el Skidbladnir (ya acabado) en el hangar" /*es*/,
			"Prawdopodobieństwo ataku na Skidbladnira (już ukończonego) w garażu skida" /*pl*/,
			"Probabilidade de atacar a Skidbladnir (já terminada) no Hangar." /*pt*/
			));
		// Position 50, rowIds.xanaScyphozoaUseDESCR. It begins the ...UseDESCR rows, positions 50
		// to 55, one for each named Xana unit.
		Rows.Add(new SentencesRow("xanaScyphozoaUseDESCR",
			"Probabilité d'utiliser la méduse (xanatifie un lyokoguerrier, vole ses séquences ADN, draine l'énergie du Skidbladnir...)" /*fr*/,
			"Probability to use the Scyphozoa (xanatifie a Lyokowarrior, steal DNA sequences, drain Skidbladnir energy...)" /*en*/,
			"Probabilità di usare lo Scyphozoa (xanificare un Guerriero Lyoko, rubare sequenze di DNA, assorbire energia della Skidblandnir...)" /*it*/,
			"Posibilidad de usar la Scyphozoa: xanificar un Guerrero de Lyoko, robar secuencias de ADN, consumir la energía del Skidbladnir..." /*es*/,
			"Prawdopodobieństwo użycia Scyfozoy (xanafikowanie wojownika Lyoko, kradzież sekwencji DNA, kradzież energii Skidbladnira...)" /*pl*/,
			"Probabilidade de usar o Cifozoário (Xanificar um Guerreiro de Lyoko, roubar sequências de DNA, drenar a energia da Skidbladnir...)" /*pt*/
			));
		// Position 51, rowIds.xanaGuardianUseDESCR. The similar text at position 70 belongs to a
		// different key and enum value.
		Rows.Add(new SentencesRow("xanaGuardianUseDESCR",
			"Probabilité d'utiliser le Gardien (paralyse un lyokoguerrier et le rend inlocalisable)" /*fr*/,
			"Probability to use the Guardian (paralyze a Lyokowarrior and make it unlocalizable)" /*en*/,
			"Probabilità di usare il Guardiano (paralizzare un Guerriero Lyoko e renderlo non localizzabile)" /*it*/,
			"Posibilidad de usar un Guardián: paralizar un Guerrero de Lyoko y hacerlo ilocalizable" /*es*/,
			"Prawdopodobieństwo użycia Strażnika (paraliż wojownika Lyoko i brak możliwości jego zlokalizowania)" /*pl*/,
			"Probabilidade de usar um Guardião (Paralizar um Guerreiro de Lyoko e o fazer inlocalizável." /*pt*/
			));
		// Position 52, rowIds.xanaPolymorphUseDESCR, not to be confused with position 36, whose
		// key also starts with xanaPolymorph.
		Rows.Add(new SentencesRow("xanaPolymorphUseDESCR",
			"Probabilité d'utiliser le Clone Polymorphe (combat les lyokoguerriers et se métamorphose en sombre lyokoguerrier)" /*fr*/,
			"Probability to use the Polymorphic Clone (fight lyokowarriors and morph into dark ones)" /*en*/,
			"Probabilità di usare un Clone Polimorfo (combatte i guerrieri lyoko e trasforma in oscuri alcuni)" /*it*/,
			"Posibilidades de usar un clon polimórfico: lucha contra los Guerreros de Lyoko y los muta a sus versiones oscuras" /*es*/,
			"Prawdopodobieństwo użycia polimorficznego klona (walczy z wojownikami Lyoko i przemienia się w mroczną formę)" /*pl*/,
			"Probabilidade de usar um Clone Polimórfico (Lutar contra os Guerreiros de Lyoko e se transformar em versões sombrias deles)" /*pt*/
			));
		// Position 53, rowIds.xanaKolossusUseDESCR, a plain six-string row within the unit-usage
		// run.
		Rows.Add(new SentencesRow("xanaKolossusUseDESCR",
			"Probabilité d'utiliser le Kolosse (combat les lyokoguerriers et attaque le skidbladnir, uniquement sur les Replikas)" /*fr*/,
			"Probability to use the Kolossus (fight lyokowarriors and attack the skidbladnir, only on Replikas)" /*en*/,
			"Probabilità di usare il Kolossus (combatte i guerrieri lyoko e attacca la skidblandnir, solo sulle Replike)" /*it*/,
			"Posibilidades de usar el Koloso. (lucha contra los Guerreros de Lyoko y ataca al Skidbladnir, solamente en Réplikas)" /*es*/,
			"Prawdopodobieństwo użycia Kolosa (walczy z wojownikami Lyoko i atakuje Skidbladnira, tylko w replikach)" /*pl*/,
			"Probabilidade de usar o Koloso (lutar contra os Guerreiros de Lyoko e a Skidbladir, somente nas Réplicas)" /*pt*/
			));
		// Position 54, rowIds.xanaKalamarUseDESCR. Each translation includes a parenthesised
		// explanation, kept as part of the string.
		Rows.Add(new SentencesRow("xanaKalamarUseDESCR",
			"Probabilité d'utiliser le Kalamar (attaque le skidbladnir dans la mer numérique)" /*fr*/,
			"Probability to use the Kalamar (attack the skidbladnir in the digital sea)" /*en*/,
			"Probabilità di usare un Kalamar (attacca la skidblandnir nel mare digitale)" /*it*/,
			"Probabilidad de usar el Kalamar (atacar el Skidbladnir en el Mar Digital)" /*es*/,
			"Prawdopodobieństwo użycia Kalmara (atakuje Skidbladnira w cyfrowym morzu)" /*pl*/,
			"Probabilidade de usar o Kalamar (atacar a skidbladnir no mar digital)" /*pt*/
			));
		// Position 55, rowIds.xanaFirewallUseDESCR, the last of the ...UseDESCR rows.
		Rows.Add(new SentencesRow("xanaFirewallUseDESCR",
			"Probabilité d'utiliser un firewall (emprisonnement du skidbladnir dans la mer numérique)" /*fr*/,
			"Probability to use a firewall (trap the skidbladnir in the digital sea)" /*en*/,
			"Probabilità di usare un firewall (intrappola la skidblandnir nel mare digitale)" /*it*/,
			"Probabilidad de usar un cortafuegos (atrapar el Skidbladnir en el Mar Digital)" /*es*/,
			"Prawdopodobieństwo użycia firewall'a (unieruchamia Skidbladnira w cyfrowym morzu)" /*pl*/,
			"Probabilidade de usar um firewall (prender a skidbladnir no mar digital)" /*pt*/
			));
		// Position 56, rowIds.xanaDigitalSeaRiseDESCR. It begins the final Xana rows, positions 56
		// to 60.
		Rows.Add(new SentencesRow("xanaDigitalSeaRiseDESCR",
			"Probabilité pour monter la mer numérique dans les secteurs" /*fr*/,
			"Probability to rise up the digital sea in the sectors" /*en*/,
			"Probabilità di innalzare il livello del mare digitale nel settore" /*it*/,
			"Probabilidad de subir el Mar Digital en los sectores" /*es*/,
			"Prawdopodobieństwo podniesienia poziomu cyfrowego morza w sektorach" /*pl*/,
			"Probabilidade de subir o Mar Digital nos setores." /*pt*/
			));
		// Position 57, rowIds.xanaDoubleTowerDESCR, stored between the digital sea row and the DNA
		// manipulation row.
		Rows.Add(new SentencesRow("xanaDoubleTowerDESCR",
			"Probabilité pour créer une fausse tour qui piège les lyokoguerriers" /*fr*/,
			"Probability to create fake tower to trap lyokowarriors" /*en*/,
			"Probabilità di creare una torre falsa per intrappolare i guerrieri lyoko" /*it*/,
			"Probabilidad de crear Torres Trampa para atrapar a los Guerreros de Lyoko" /*es*/,
			"Prawdopodobieństwo stworzenia fałszywej wieży, aby złapać Wojownika Lyoko" /*pl*/,
			"Probabilidade de criar torres falsas para prender Guerreiros de Lyoko nela." /*pt*/
			));
		// Position 58, rowIds.xanaDnaManipulationDESCR. The translations are independent strings,
		// so their wording is not required to match.
		Rows.Add(new SentencesRow("xanaDnaManipulationDESCR",
			"Probabilité d'altérer l'adn des LyokoGuerriers pendant une virtualisation" /*fr*/,
			"Probability to alter Lyokowarrior's DNA when there's a virtualization ongoing" /*en*/,
			"Possibilità di attivare una torre per alterare il DNA di un guerriero lyoko" /*it*/,
			"Probabilidad de alterar el ADN de un Guerrero de Lyoko mientras se le virtualiza" /*es*/,
			"Prawdopodobieństwo modyfikacji DNA wojownika lyoko w trakcie wirtualizacji" /*pl*/,
			"Probabilidade de alterar o DNA dos Guerreiros de Lyoko quando houver virtualizações em andamento." /*pt*/
			));
		// Position 59, rowIds.xanaBugVehiclesDESCR, an ordinary six-string row.
		Rows.Add(new SentencesRow("xanaBugVehiclesDESCR",
			"Probabilité d'altérer l'adn le système de materialisation des overvehicules" /*fr*/,
			"Probability to alter the vehicles materialization system" /*en*/,
			"Probabilità di alterare il sistema di materializzazione dei veicoli" /*it*/,
			"Probabilidad de alterar el sistema de materialización de vehículos" /*es*/,
			"Prawdopodobieństwo modyfikacji systemu materializacji pojazdów" /*pl*/,
			"Probabilidade de alterar o sistema de materealização dos veículos" /*pt*/
			));
		// Position 60, rowIds.xanaVirtManipDESCR, the last xana... key. The next row starts a
		// different set of settings.
		Rows.Add(new SentencesRow("xanaVirtManipDESCR",
			"Probabilité d'altérer l'adn le système de virtualisation, faisant apparaitre les lyokoguerriers à d'autres endroits" /*fr*/,
			"Probability to alter the virtualization system, making the lyokowarriors to appear at random places" /*en*/,
			"Probabilità di alterare il sistema di virtualizzazione, facendo apparire i guerrieri lyoko in posti casuali" /*it*/,
			"Probabilidad de alterar el sistema de virtualización, haciendo que los Guerreros de Lyoko aparezcan en lugares aleatorios" /*es*/,
			"Prawdopodobieństwo modyfikacji systemu wirtualizacji, powodującego pojawianie się wojowników Lyoko w losowych miejscach)" /*pl*/,
			"Probabilidade de alterar o sistema de virtualização, fazendo o Guerreiro de Lyoko aparecer em locais aleatórios." /*pt*/
			));
		// Position 61, rowIds.williamXanaDESCR. It starts the story-state toggles at positions 61
		// to 63.
		Rows.Add(new SentencesRow("williamXanaDESCR",
			"si activée, William sera du côté de Xana au démarrage de la partie" /*fr*/,
			"If enabled, William will be on Xana's side on game start" /*en*/,
			"Se attivato, William sarà dal lato di Xana all'avvio del gioco" /*it*/,
			"Si está activado, William estará del lado de Xana al comenzar la partida" /*es*/,
			"Jeśli aktywne, William będzie po stronie Xany od początku rozgrywki" /*pl*/,
			"Se ativado, William estará no lado de Xana no começo da partida." /*pt*/
			));
		// Position 62, rowIds.franzHopperAliveDESCR, positioned to match enum value 62.
		Rows.Add(new SentencesRow("franzHopperAliveDESCR",
			"si activée, Franz Hopper sera trouvable et pourra également sauver Aelita de la mer numérique si elle y chute" /*fr*/,
			"If enabled, Franz Hopper will be findable and be able to save aelita from the digital sea if she falls in it" /*en*/,
			"Se attivato, Franz Hopper sarà trovabile e in grado di salvare aelita dal mare digitale se cade in esso" /*it*/,
			"Si está activado, Franz Hopper será localizable y podrá salvar a Aelita del mar digital si cae en él" /*es*/,
			"Jeśli aktywne, będzie można odnaleźć Franza Hoppera i będzie on mógł uratować Aelitę od upadku do cyfrowego morza" /*pl*/,
			"Se ativado, Franz Hopper poderá ser achado e irá salvar Aelita se ela cair no Mar Digital." /*pt*/
			));
		// Position 63, rowIds.earthTroublesDESCR, the last of the story-state toggles.
		Rows.Add(new SentencesRow("earthTroublesDESCR",
			"si activée, tout LyokoGuerrier pourra être bloqué sur terre par quelqu'un et ne sera délivrable qu'avec le téléphone" /*fr*/,
			"If enabled, any Lyokowarrior might be blocked on Earth by someone and will need to be released trough phone" /*en*/,
			"Se attivato, qualsiasi Guerriero Lyoko potrebbe essere bloccato alla scuola Kadic e sarà necessario liberarlo con il telefono" /*it*/,
			"Si está activado, cualquier Guerrero de Lyoko puede ser bloqueado en La Tierra y necesitará ser liberado con el teléfono" /*es*/,
			"Jeśli aktywne, którykolwiek z wojowników Lyoko będzie mógł zostać przez kogoś zablokowany na Ziemii i będzie potrzebował uwolnienia poprzez telefon" /*pl*/,
			"Se ativado, qualquer Guerreiro de Lyoko poderá ser mantido por alguém e será necessário soltá-lo por telefone." /*pt*/
			));
		// Position 64, rowIds.costumesDESCR, the first of the general options rows that run to
		// position 71.
		Rows.Add(new SentencesRow("costumesDESCR",
			"Choix des costumes des LyokoGuerriers, n'impacte pas les caractéristiques de ces derniers" /*fr*/,
			"Choice between Lyokowarrior's costumes, does not affect their characteristics" /*en*/,
			"Scegli tra i vestiti dei guerrieri Lyoko, non cambia le loro caratteristiche" /*it*/,
			"Cambia los trajes de los guerreros de Lyoko pero sin afectar a sus características" /*es*/,
			"Wybór strojów wojownków Lyoko, nie ma wpływu na ich charakter" /*pl*/,
			"Trocar os trajes dos Guerreiros de Lyoko, por´ém sem mudar suas características." /*pt*/
			));
		// Position 65, rowIds.resetAllDESCR. This is the last row whose Portuguese argument holds
		// real text; from position 66 on, that argument is "-".
		Rows.Add(new SentencesRow("resetAllDESCR",
			"Remet à zéro tout les paramètres et options sauvegardées, y compris les réglages de partie rapide" /*fr*/,
			"Reset all saved parameters and option of the game, including quick game settings" /*en*/,
			"Resetta tutti i parametri salvati e le opzioni del gioco, comprese le opzioni di avvio rapido" /*it*/,
			"Restablece todos los ajustes guardados y opciones del juego, incluyendo la configuración de juego rápido" /*es*/,
			"Zresetuj wszystkie zapisane parametry i opcje w grze, włączając w to ustawienia szybkiej gry" /*pl*/,
			"Resetar todos os parâmetros e opções salvas do jogo, incluindo as configurações de jogo rápido." /*pt*/
			));
		Rows.Add(new SentencesRow("screenFolderDESCR",
			"Ouvre le dossier de captures d'écran (screenshots) faites durant le jeu. note : sur Mac OSX, ouvrez le dossier manuellement dans /Utilisateurs/votrenom/CodeLyokoGames/..."
			/*fr*/,"Opens the folder of screenshots made during the course of a game. note : on Mac OSX, open the folder manually in /Users/yourname/CodeLyokoGames/..."
			/*en*/,"Apri la cartella delle catture di schermata fatte durante il gioco. nota: con Mac OSX,\u00A0aprire la cartella manualmente in\u00A0/Users/yourname/CodeLyokoGames/..."
			/*it*/,"Abre la carpeta de capturas de pantalla (screenshots) hechas durante el juego. Nota: los usuarios de Mac OSX deben abir la carpeta manualmente en /Users/TuUsuario/CodeLyokoGames/..."
			/*es*/,"Otwiera folder ze screenshotami zrobionymi podczas gry, notka: na Mac OS X, otwórz folder ręcznie w tej lokalizacji /Użytkownicy/twojanazwa/Dokumenty/CodeLyokoGames/..."
			/*pl*/,"-"
			/*pt*/
			));
		// Position 67, rowIds.motionBlurDESCR. Its Portuguese argument is "-", so a Portuguese
		// lookup on this row yields a one-character dash rather than an empty or null string.
		Rows.Add(new SentencesRow("motionBlurDESCR",
			"Activer flou de mouvement pour la carte virtuelle - ATTENTION : Crash sur certaines cartes graphiques" /*fr*/,
			"Enable motion blur for virtual map - WARNING: Crash may occur on some graphic cards" /*en*/,
			"Abilita il motion blur per la mappa virtuale - ATTENZIONE : Potrebbero avvenire crash della scheda video" /*it*/,
			"Activa el desenfoque al mover el holomapa ATENCIÓN: Algunas tarjetas gráficas no lo admiten y el juego se cerrará." /*es*/,
			"Włącz rozmycie ruchu dla mapy wirtualnej - UWAGA: niektóre karty graficzne nie wspierają tej opcji co może powodować crash gry" /*pl*/,
			"-" /*pt*/
			));
		// Position 68, rowIds.difficultyDESCR. It is laid out like position 66, with markers
		// placed after the strings they label and before the following commas.
		Rows.Add(new SentencesRow("difficultyDESCR",
			"La difficulté influe sur tous les comptes à rebours du jeu, ainsi que sur les types et le nombre de monstres que Xana envoie."
			/*fr*/,"The difficulty changes every countdown of the game, and the number and type of monsters that Xana sends"
			/*en*/,"La difficoltà, il numero ed il tipo di mostri che Xana manda cambiano ad ogni countdown del gioco"
			/*it*/,"La dificultad cambia todas las cuentas atrás del juego y la cantidad y el tipo de monstruos que XANA envía"
			/*es*/,"Poziom trudności wpływa na limity czasu oraz liczbę i rodzaj potworów wysyłanych przez Xanę"
			/*pl*/,"-"
			/*pt*/
			));
		// Position 69, rowIds.pleinEcranDESCR. The key is French-named, and the enum member
		// carries the same spelling.
		Rows.Add(new SentencesRow("pleinEcranDESCR",
			"Choix entre le mode fenêtré et le mode plein écran" /*fr*/,
			"Choice between windowed and fullscreen mode" /*en*/,
			"Scegli tra modalità finestra e schermo intero" /*it*/,
			"Escoge el modo ventana o el modo pantalla completa" /*es*/,
			"Wybierz pomiędzy trybem okienkowym, a pełnoekranowym" /*pl*/,
			"-" /*pt*/
			));
		// Position 70, rowIds.gardienDispoDESCR. Its text resembles position 51, but it is a
		// separate row with its own enum value.
		Rows.Add(new SentencesRow("gardienDispoDESCR",
			"si activée, Xana peut utiliser le gardien, pouvant paralyser un LyokoGuerrier et le rendre inlocalisable" /*fr*/,
			"If enabled, xana can use the guardian to paralyze a Lyokowarrior and make it unlocalizable" /*en*/,
			"Se attivato, xana può usare il guardiano per paralizzare un guerriero Lyoko" /*it*/,
			"Si está activado, XANA puede enviar el guardián a Lyoko para paralizar a los Guerreros de Lyoko y hacerlos ilocalizables" /*es*/,
			"Jeśli aktywne, Xana będzie mógł użyć strażnika i unieruchomić wojownika Lyoko" /*pl*/,
			"-" /*pt*/
			));
		// Position 71, rowIds.meduseDispoDESCR, which closes the options rows that began at
		// position 64.
		Rows.Add(new SentencesRow("meduseDispoDESCR",
			"si activée, Xana peut utiliser la méduse, pouvant prendre le contrôle d'un LyokoGuerrier, voler ses séquences ADN, ou draîner l'énergie du Skidbladnir" /*fr*/,
			"If enabled, xana can use the scyphozoa to take control over a Lyokowarrior, steal its DNA sequences, or drain Skidbladnir energy" /*en*/,
			"Se attivato, xana può usare lo scyphozoa per prendere il controllo di un guerriero Lyoko, rubare il suo DNA o svuotare l'energia della Skidblandnir" /*it*/,
			"Si está activado, XANA puede enviar la scyphozoa a Lyoko para controlar a los Guerreros de Lyoko, robarles su ADN o disminuir la energía del Skidbladnir" /*es*/,
			"Jeśli aktywne, Xana będzie mógł użyć scyfozoy żeby przejąć kontrolę nad Wojownikiem Lyoko, ukraść sekwencje DNA lub wyczerpać energię Skidbladnira" /*pl*/,
			"-" /*pt*/
			));
		// Position 72, rowIds.configImpossible. It starts three status messages, positions 72 to
		// 74, whose keys lack the DESCR suffix.
		Rows.Add(new SentencesRow("configImpossible",
			"Configuration du terminal indisponible : une procédure est déjà en cours" /*fr*/,
			"Terminal configuration unavailable: a procedure is already launched" /*en*/,
			"Configurazione della console impossibile, una procedura è già avviata" /*it*/,
			"Configuración de la terminal no disponible: ya se ha inciado un proceso" /*es*/,
			"Nie można zmienić konfiguracji terminala: procedura została już rozpoczęta." /*pl*/,
			"-" /*pt*/
			));
		// Position 73, rowIds.commandesintro. The Italian text is longer than the others, because
		// the translations are stored independently.
		Rows.Add(new SentencesRow("commandesintro",
			"Entrez les commandes dans cette fenêtre." /*fr*/,
			"Enter the commands in this window." /*en*/,
			"Inserisci i comandi qui per accedere rapidamente ai differenti comandi e alle procedure dell'interfaccia" /*it*/,
			"Introduce los comandos en esta ventana" /*es*/,
			"Wprowadzaj komendy w tym oknie" /*pl*/,
			"-" /*pt*/
			));
		// Position 74, rowIds.comAssembleImpoReduite, the last status message before the tutorial
		// blocks.
		Rows.Add(new SentencesRow("comAssembleImpoReduite",
			"Accrochage indisponible: certaines cartes sont réduites" /*fr*/,
			"Com cards attachement unavailable : some cards are reduced" /*en*/,
			"Fissaggio delle Com card non disponibile: alcune card sono ridotte" /*it*/,
			"Bloqueo de tarjetas com no disponible: se han reducido algunas tarjetas" /*es*/,
			"Nie można złączyć kart komunikatora: niektóre karty są zminimalizowane" /*pl*/,
			"-" /*pt*/
			));
		// Position 75, rowIds.tutoOnboardingName. Each tutorial block is a Name row followed by
		// its numbered step rows in order. Here that is 75 followed by steps 0 to 2 at positions
		// 76 to 78.
		Rows.Add(new SentencesRow("tutoOnboardingName",
			"introduction" /*fr*/,
			"introduction" /*en*/,
			"introduzione" /*it*/,
			"Introducción" /*es*/,
			"Wstęp" /*pl*/,
			"-" /*pt*/
			));
		// Position 76, rowIds.tutoOnboarding0. The step number in the key is 0 while the enum
		// value is 76, so a step's position equals its block's Name position plus one plus the
		// step number.
		Rows.Add(new SentencesRow("tutoOnboarding0",
			"journal interactif de jérémie belpois, clique sur la fenêtre pour continuer" /*fr*/,
			"interactive journal of jeremy belpois, please click on the window to continue" /*en*/,
			"diario interattivo di jeremy belpois, clicca sulla finestra per continuare" /*it*/,
			"Diario interactivo de Jeremy Belpois. Por favor, haz click en la ventana para continuar." /*es*/,
			"Interaktywny dziennik Jeremiego Belpois, kliknij w okienko, aby kontynuować" /*pl*/,
			"-" /*pt*/
			));
		// Position 77, rowIds.tutoOnboarding1. Worked trace: Name position 75, plus 1, plus step
		// 1, gives 77.
		Rows.Add(new SentencesRow("tutoOnboarding1",
			"à cause de la nature imprédictible des retours dans le passé, tu te sentiras peut être un peu confus" /*fr*/,
			"due to the unpredictable nature of the return to the past, you might feel a bit confused" /*en*/,
			"a causa della natura del ritorno al passato, potresti sentirti un po' confuso" /*it*/,
			"Debido a la naturaleza impredecible de la vuelta al pasado, puede que te sientas algo confuso." /*es*/,
			"Wskutek nieprzewidywalnej natury powortu do przeszłości, możesz cuć się trochę zagubiony" /*pl*/,
			"-" /*pt*/
			));
		// Position 78, rowIds.tutoOnboarding2, the last onboarding step. The Spanish text uses \"
		// escapes, so the quote marks become part of the stored string.
		Rows.Add(new SentencesRow("tutoOnboarding2",
			"d'abord, tu dois ouvrir le terminal, clique sur le bouton 'terminal' ci-dessus" /*fr*/,
			"first, you must open the terminal, click on the 'terminal' button above" /*en*/,
			"prima devi aprire il terminale, clicca sul bottone 'terminale' in alto" /*it*/,
			"Primero deberás abrir la terminal. Haz clic en el botón \"Terminal\" en la parte superior." /*es*/,
			"Po pierwsze, musisz otworzyć terminal klikając na przycisk 'terminal' na górze" /*pl*/,
			"-" /*pt*/
			));
		// Position 79, rowIds.tutoCommandesName. It heads a block of four steps at positions 80 to
		// 83.
		Rows.Add(new SentencesRow("tutoCommandesName",
			"commandes" /*fr*/,
			"commands" /*en*/,
			"comandi" /*it*/,
			"Comandos" /*es*/,
			"Komendy" /*pl*/,
			"-" /*pt*/
			));
		// Position 80, rowIds.tutoCommandes0, the first step after the Name row at 79.
		Rows.Add(new SentencesRow("tutoCommandes0",
			"tu peux agir sur l'interface en entrant des commandes dans le terminal" /*fr*/,
			"you can interact with the interface by entering commands in the terminal" /*en*/,
			"puoi interagire con l'interfaccia inserendo i comandi nel terminale" /*it*/,
			"Puedes interactuar con la interfaz introduciendo comandos en el terminal." /*es*/,
			"Możesz sterować interfejsem wprowadzając komendy do terminala" /*pl*/,
			"-" /*pt*/
			));
		// Position 81, rowIds.tutoCommandes1. The Italian and Spanish texts use \" escapes, while
		// the others quote with single quotes. Both forms are stored as written.
		Rows.Add(new SentencesRow("tutoCommandes1",
			"entre 'aide' si tu as besoin d'infos ou des noms des commandes, confirme avec la touche 'entrer'" /*fr*/,
			"type 'help' if you need info and commands names, confirm your command by pressing 'enter'" /*en*/,
			"digita \"aiuto\" se hai bisogno di informazioni e nomi di comandi, conferma il tuo comando premendo 'invio'" /*it*/,
			"Escribe 'ayuda' si necesitas información y nombres de comandos. Después confirma tu comando presionando \"Enter\"" /*es*/,
			"Wpisz 'pomoc' jeśli będziesz potrzebował informacji lub nazw komend, potwierdź swoją komendę naciskając 'enter'" /*pl*/,
			"-" /*pt*/
			));
		// Position 82, rowIds.tutoCommandes2. The French string ends with a trailing space inside
		// the quotes.
		Rows.Add(new SentencesRow("tutoCommandes2",
			"tu peux réouvrir cette fenêtre avec la commande 'journalj' " /*fr*/,
			"you can reopen this window whenever you want with the command 'journalj'" /*en*/,
			"puoi riaprire questa finestra con il comando journalj" /*it*/,
			"Puedes volver a abrir esta ventana siempre que quieras con el comando \"journalj\"." /*es*/,
			"Możesz otworzyć to okno ponownie, kiedy tylko będziesz chciał za pomocą komendy 'journalj'" /*pl*/,
			"-" /*pt*/
			));
		// Position 83, rowIds.tutoCommandes3, the final step of the commands block.
		Rows.Add(new SentencesRow("tutoCommandes3",
			"tu peux maintenant fermer cette fenêtre, elle se réouvrira pour certains programmes" /*fr*/,
			"you can now close this window, it will reopen automatically for some programs" /*en*/,
			"puoi chiudere questa finestra, si riaprirà con alcuni programmi" /*it*/,
			"Ahora puedes cerrar esta ventana, se abrirá de nuevo para algunos programas." /*es*/,
			"Teraz możesz zamknąć to okno, kiedy będzie potrzebne samo otworzy się ponownie" /*pl*/,
			"-" /*pt*/
			));
		// Position 84, rowIds.tutoOldCommandesName. It heads a four-step block at positions 85 to
		// 88.
		Rows.Add(new SentencesRow("tutoOldCommandesName",
			"anciennes commandes" /*fr*/,
			"old commands" /*en*/,
			"vecchi comandi" /*it*/,
			"Comandos Antiguos" /*es*/,
			"stare komendy" /*pl*/,
			"-" /*pt*/
			));
		// Position 85, rowIds.tutoOldCommandes0. Its texts quote command forms as plain
		// characters, with no escapes.
		Rows.Add(new SentencesRow("tutoOldCommandes0",
			"tu peux être tenter d'utiliser des commandes comme transf(aelita), scann(start)..." /*fr*/,
			"you might be tempted to use commands like transf(aelita), scann(start)..." /*en*/,
			"puoi tentare di usare comandi come transf(aelita, scann(start)..." /*it*/,
			"Puede que te tiente usar comandos como transf(aelita), scann(start)..." /*es*/,
			"możesz być przyzwyczajony do komend takich jak transf(aelita), scann(start)..." /*pl*/,
			"-" /*pt*/
			));
		// Position 86, rowIds.tutoOldCommandes1. Its text continues the previous step, but each
		// step is a separate row fetched on its own.
		Rows.Add(new SentencesRow("tutoOldCommandes1",
			"...mais ces dernières ont changer, par soucis de consistence et de logique" /*fr*/,
			"...but these have changed for better consistency and logic" /*en*/,
			"... ma questi sono cambiati per una migliore comodità e logica" /*it*/,
			"...pero estos han sido cambiados para más coherencia y lógica." /*es*/,
			"...zostały one jednak zmienione dla lepszej spójności i logiki" /*pl*/,
			"-" /*pt*/
			));
		// Position 87, rowIds.tutoOldCommandes2, third step of the old-commands block.
		Rows.Add(new SentencesRow("tutoOldCommandes2",
			"crois-moi, elles peuvent surprendre, mais elles sont plus ergonomiques" /*fr*/,
			"trust me, they might suprise you at first, but they're really better" /*en*/,
			"fidati, potrebbero sorprendere all'inizio, ma sono molto meglio" /*it*/,
			"Créeme, puede sorprenderte al principio, pero son mucho mejores." /*es*/,
			"zaufaj mi, mogą cię na początku zaskoczyć, ale naprawdę są lepsze" /*pl*/,
			"-" /*pt*/
			));
		// Position 88, rowIds.tutoOldCommandes3, which closes the old-commands block. The next row
		// starts the camera block.
		Rows.Add(new SentencesRow("tutoOldCommandes3",
			"entre 'aide' pour trouver ces nouvelles commandes" /*fr*/,
			"type 'help' to find these new commands" /*en*/,
			"digita 'aiuto' per trovare questi nuovi comandi" /*it*/,
			"escribe 'ayuda' para encontrarlos." /*es*/,
			"wpisz 'pomoc' aby odnaleźć nowe komendy" /*pl*/,
			"-" /*pt*/
			));
		// Position 89, rowIds.tutoVmapName. It heads the largest tutorial block, six steps at
		// positions 90 to 95.
		Rows.Add(new SentencesRow("tutoVmapName",
			"camera carte virtuelle" /*fr*/,
			"vmap camera" /*en*/,
			"camera mappa virtuale" /*it*/,
			"Cámara holomapa" /*es*/,
			"Kamera mapy wirtualnej" /*pl*/,
			"-" /*pt*/
			));
		// Position 90, rowIds.tutoVmap0. The single $ in each translation splits the text into two
		// parts and is stored as-is.
		Rows.Add(new SentencesRow("tutoVmap0",
			"utilise CLIC DROIT$pour tourner la caméra" /*fr*/,
			"use RIGHT CLICK$to rotate the camera" /*en*/,
			"usa TASTO DESTRO$per ruotare la visuale" /*it*/,
			"Utiliza CLIC DERECHO$para rotar la cámara." /*es*/,
			"Używaj PRAWEGO KLIKU$aby obracać kamerą" /*pl*/,
			"-" /*pt*/
			));
		// Position 91, rowIds.tutoVmap1, built with the same $-separated two-part form as step 0.
		Rows.Add(new SentencesRow("tutoVmap1",
			"utilise CLIC DROIT + SHIFT$pour te déplacer sur la carte" /*fr*/,
			"use RIGHT CLICK + SHIFT$to move around on the map" /*en*/,
			"usa TASTO DESTRO + SHIFT$per muoversi sulla mappa" /*it*/,
			"Utiliza CLIC DERECHO + SHIFT$para moverte por el mapa." /*es*/,
			"Używaj PRAWEGO KLIKU + SHIFT$aby poruszać widokiem mapy" /*pl*/,
			"-" /*pt*/
			));
		Rows.Add(new SentencesRow("tutoVmap2",
			"utilise SOURIS CENTRE (molette/touch)$pour de/zommer" /*fr*/,
			"use MOUSE CENTER (wheel/touch)$to zoom in/out" /*en*/,
			"usa\u00A0MOUSE CENTRALE (rotella/touch)$per zoom in/out" /*it*/,
			"Utiliza BOTÓN CENTRAL (ruleta/toque)$para hacer zoom." /*es*/,
			"Używaj KÓŁKA MYSZKI (lub powierzchni dotykowej)$aby przybliżać i oddalać widok" /*pl*/,
			"-" /*pt*/
			));
		// Position 93, rowIds.tutoVmap3. In the Spanish text the $ falls at a different place than
		// in the other languages, and that placement is kept.
		Rows.Add(new SentencesRow("tutoVmap3",
			"utilise SOURIS CENTRE (molette/touch) + SHIFT$pour changer la hauteur de la caméra" /*fr*/,
			"use MOUSE CENTER (wheel/touch) + SHIFT$to change camera height" /*en*/,
			"usa MOUSE CENTRALE (rotella/touch) + SHIFT$per cambiare l'altezza della visuale" /*it*/,
			"Utiliza BOTÓN CENTRAL (ruleta/toque)$+ SHIFT para cambiar la altura de la cámara" /*es*/,
			"Używaj KÓŁKA MYSZKI (lub powierzchni dotykowej) + SHIFT$aby zmienić wysokość kamery" /*pl*/,
			"-" /*pt*/
			));
		// Position 94, rowIds.tutoVmap4, a plain sentence with no $ separator, unlike steps 0 to
		// 3.
		Rows.Add(new SentencesRow("tutoVmap4",
			"tu peux changer la sensibilité de la caméra dans le menu d'options (bouton haut gauche)" /*fr*/,
			"you can change camera sensibility in the option menu (upper left button)" /*en*/,
			"puoi cambiare la sensibilità della visuale nel menu opzioni (bottone in alto a sinistra)" /*it*/,
			"Puedes cambiar la sensibilidad de la cámara en el menú de opciones (botón de arriba a la izquierda)" /*es*/,
			"Możesz zmienić czułość kamery w menu opcji (górny lewy przycisk)" /*pl*/,
			"-" /*pt*/
			));
		// Position 95, rowIds.tutoVmap5, the last tutorial row. The hint rows follow from position
		// 96.
		Rows.Add(new SentencesRow("tutoVmap5",
			"utilise CLIC DROIT ou GAUCHE sur une tour ou un lyokoguide pour y attacher la caméra" /*fr*/,
			"use RIGHT or LEFT CLICK on a tower or a lyokoguide to stick the camera to it" /*en*/,
			"usa CLICK DESTRO o SINISTRO su una torre o una guida lyoko per puntare la visuale su di esso(a)" /*it*/,
			"Haz CLIC IZQUIERDO o DERECHO en una torre o una Lyokoguía para fijar la cámara a esta." /*es*/,
			"Używaj PRAWEGO lub LEWEGO KLIKU na wieży lub innym obiekcie aby zaczepić na nim kamerę" /*pl*/,
			"-" /*pt*/
			));
		// Position 96, rowIds.hintJeremie_0. Hint blocks are grouped by character: this one covers
		// 96 to 99 with suffixes _0 to _3. The five blocks that follow each have suffixes _0 to
		// _4.
		Rows.Add(new SentencesRow("hintJeremie_0",
			"Dans une com carte, clique sur le portrait d'un LyokoGuerrier pour le selectionner sur la carte virtuelle" /*fr*/,
			"In a com card, click on a LyokoWarrior's portrait to select him/her and display current location on the virtual map." /*en*/,
			"In una com card, clicca sulla foto del Guerriero Lyoko per selezionarlo sulla mappa virtuale" /*it*/,
			"En una tarjeta com, haz click en la imagen del Guerrero de Lyoko para seleccionarlo en el mapa virtual" /*es*/,
			"W karcie komunikatora, kliknij na wizerunku Wojownika Lyoko, aby wybrać go na mapie wirtualnej." /*pl*/,
			"-" /*pt*/
			));
		Rows.Add(new SentencesRow("hintJeremie_1",
			"Dans la carte virtuelle, double clique sur une tour pour la superscanner" /*fr*/,
			"In the virtual map, double click on a tower to superscan it" /*en*/,
			"Nella mappa virtuale, fai doppio click su una torre per avviare il supersanner per questa" /*it*/,
			"En el mapa virtual, haz doble click en una torre para abrirla en el superescáner" /*es*/,
			"Kliknij dwukrotnie w wieżę na mapie wirtualnej, aby przeskanować\u00A0ją superskanem." /*pl*/,
			"-" /*pt*/
			));
		// Position 98, rowIds.hintJeremie_2, the last of this block that has written text.
		Rows.Add(new SentencesRow("hintJeremie_2",
			"Tout LyokoGuerrier affiché en gris lors d'un transfert est définitivement perdu!" /*fr*/,
			"Every Lyoko Warrior displayed in grey in the transfer bar is definitely lost." /*en*/,
			"Qualsiasi Guerriero Lyoko mostrato in grigio nella barra di trasferimento sarà definitivamente perso" /*it*/,
			"Un Guerrero de Lyoko que esté en gris en la barra de transferencia está definitivamente perdido" /*es*/,
			"Szara karta Wojownika Lyoko na pasku transferu oznacza, że jest on bezpowrotnie stracony." /*pl*/,
			"-" /*pt*/
			));
		// Position 99, rowIds.hintJeremie_3. Its six arguments are "-", so a lookup here returns a
		// row whose texts are a dash, not null or empty.
		Rows.Add(new SentencesRow("hintJeremie_3",
			"-" /*fr*/,
			"-" /*en*/,
			"-" /*it*/,
			"-" /*es*/,
			"-" /*pl*/,
			"-" /*pt*/
			));
		// Position 100, rowIds.hintAelita_0, the first of five rows from 100 to 104. The Spanish
		// text quotes a command with \" escapes.
		Rows.Add(new SentencesRow("hintAelita_0",
			"Les inhibiteurs d'une tour la protègent de certaines actions. Ils sont ouvrables avec 'superscan.inhib'." /*fr*/,
			"Tower's inhibitors are protecting a tower against some actions. Open their window with 'superscan.inhib'." /*en*/,
			"Gli inibitori della torre sono protezioni per alcune azioni. Sbloccali con 'superscan.inhib'." /*it*/,
			"Los inhibidores de torre son protecciones contra algunas acciones. Para abrirlos, escribe \"superscan.inhib\" en la terminal." /*es*/,
			"Inhibitory wież chronią je przed niektórymi akcjami. Otwórz je za pomocą 'superscan.inhib'." /*pl*/,
			"-" /*pt*/
			));
		// Position 101, rowIds.hintAelita_1, an ordinary six-string hint.
		Rows.Add(new SentencesRow("hintAelita_1",
			"Le crypto smasher permet de désactiver - entre autres - les inhibiteurs d'une tour." /*fr*/,
			"The crypto smasher allows you to unlock - among other things - tower's inhibitors." /*en*/,
			"Il decriptatore ti permette - oltre ad altre cose - di disabilitare gli inibitori della torre." /*it*/,
			"El decriptador (cryptosmasher) te permite - entre otras muchas cosas - desactivar los inhibidores de la torre." /*es*/,
			"Crypto smasher pozwala ci - poza wieloma innymi rzeczami - dezaktywować inhibitory wież." /*pl*/,
			"-" /*pt*/
			));
		// Position 102, rowIds.hintAelita_2, the last Aelita row with real text.
		Rows.Add(new SentencesRow("hintAelita_2",
			"Les tours 1 et 10 sont les tours de passage d'un territoire, elles permettent de changer de territoire (sauf pour carthage et les replikas)." /*fr*/,
			"Towers 1 & 10 are sector's way towers, they allow Lyoko Warriors to switch between sectors (except for carthage & replikas)." /*en*/,
			"Le torri 1 & 10 sono torri di settore, ti permettono di andare in altri settori (tranne cartagine & replike)." /*it*/,
			"Las torres 1 y 10 son las torres de paso del sector. Te permiten ir a otros sectores (excepto para el Sector 5 y las Réplikas)." /*es*/,
			"Wieże 1 i 10 są wieżami przejścia danego sektora. Pozwalają na przechodzenie między sektorami (z wyjątkiem Kartaginy i Replik)." /*pl*/,
			"-" /*pt*/
			));
		// Position 103, rowIds.hintAelita_3, which holds "-" in all six languages.
		Rows.Add(new SentencesRow("hintAelita_3",
			"-" /*fr*/,
			"-" /*en*/,
			"-" /*it*/,
			"-" /*es*/,
			"-" /*pl*/,
			"-" /*pt*/
			));
		// Position 104, rowIds.hintAelita_4, also all "-". It closes the Aelita block before
		// Yumi's begins at 105.
		Rows.Add(new SentencesRow("hintAelita_4",
			"-" /*fr*/,
			"-" /*en*/,
			"-" /*it*/,
			"-" /*es*/,
			"-" /*pl*/,
			"-" /*pt*/
			));
		Rows.Add(new SentencesRow("hintYumi_0",
			"Attention, la plupart des altérations ADN rendent les dévirtualisations mortelles. Tu peux cependant corriger l'ADN dans les tours." /*fr*/,
			"Be careful, most of DNA alterations make devirtualization deadly. Nonetheless, you can still repair DNA in towers." /*en*/,
			"Attenzione, molte delle alterazioni del DNA rendono le devirtualizzazioni mortali. Ma puoi riparare il DNA nelle torri." /*it*/,
			"Se atento, la mayoría las alteraciones de ADN hacen que la desvirtualización sea mortal. Sin embargo, puedes corregirlas en las torres." /*es*/,
			"Uważaj, większość modyfikacji DNA sprawia, że dewirtualizacja staje się\u00A0śmiertelna. Jednak zawsze możesz naprawić DNA w którejś z wież." /*pl*/,
			"-" /*pt*/
			));
		// Position 106, rowIds.hintYumi_1, a plain six-string hint.
		Rows.Add(new SentencesRow("hintYumi_1",
			"L'échange ADN permet de retarder la fin d'une alteration ADN ou de la transmettre sur un LyokoGuerrier en meilleure santé." /*fr*/,
			"DNA exchange allows to delay DNA alteration and pass it on a non-impaired LyokoWarrior." /*en*/,
			"Lo scambio di DNA permette di ritarda laterazioni o trasmissioni su Guerrieri Lyoko in salute." /*it*/,
			"Los intercambios de ADN permiten retrasar la alteración de ADN o transmitirsela a otro Guerrero de Lyoko sano." /*es*/,
			"Wymiana DNA umożliwia opóźnienie zmian w DNA lub przeniesienie ich na zdrowszego Wojownika Lyoko." /*pl*/,
			"-" /*pt*/
			));
		// Position 107, rowIds.hintYumi_2. The Spanish text quotes the action name with \"
		// escapes.
		Rows.Add(new SentencesRow("hintYumi_2",
			"En combat, utilise l'action 'sacrifice' sur un LyokoGuerrier avec très peu de PV, ça peut sauver les autres." /*fr*/,
			"During the battle, use the 'sacrifice' action on a LyokoWarrior that is very low on HP, it might save the others!" /*en*/,
			"In battaglia, usa l'azione 'sacrificio' su di un guerriero Lyoko con molto pochi PV, può salvare gli altri." /*it*/,
			"En combate, utiliza la acción de \"sacrificio\" en un Guerrero de Lyoko con pocos PV para salvar a otros." /*es*/,
			"W trakcie walki, użyj akcji 'poświęć' na wojowniku z bardzo niskim HP. Możesz w ten sposób uratować innych." /*pl*/,
			"-" /*pt*/
			));
		// Position 108, rowIds.hintYumi_3, the last Yumi row with written text.
		Rows.Add(new SentencesRow("hintYumi_3",
			"Chaque LyokoGuerrier à un territoire préféré qui lui confère un bonus de combat." /*fr*/,
			"Each LyokoWarrior has a favourite sector, which gives him/her a battle bonus." /*en*/,
			"Ogni Guerriero Lyoko ha un settore preferito, che gli dà dei vantaggi in battaglia." /*it*/,
			"Cada Guerrero de Lyoko tiene un sector favorito, que le da un bonus en el combate." /*es*/,
			"Każdy z Wojowników Lyoko ma swój ulubiony sektor, który daje im bonus w trakcie walki." /*pl*/,
			"-" /*pt*/
			));
		// Position 109, rowIds.hintYumi_4, all "-" placeholders, closing the block.
		Rows.Add(new SentencesRow("hintYumi_4",
			"-" /*fr*/,
			"-" /*en*/,
			"-" /*it*/,
			"-" /*es*/,
			"-" /*pl*/,
			"-" /*pt*/
			));
		Rows.Add(new SentencesRow("hintUlrich_0",
			"Si tu comptes utiliser une tour, prépare toi à des représailles de Xana!" /*fr*/,
			"If you use a tower for your own purposes, prepare for Xana's retaliation!" /*en*/,
			"Se provi ad usare torri di Lyoko, preparati alla mossa di Xana!" /*it*/,
			"Si intentas utilizar una torre para tus propias intenciones, ¡prepárate para el contraataque de XANA!" /*es*/,
			"Jeśli próbujesz użyć wieży do własnych celów, przygotuj się\u00A0na odwet Xany!" /*pl*/,
			"-" /*pt*/
			));
		// Position 111, rowIds.hintUlrich_1, an ordinary hint row.
		Rows.Add(new SentencesRow("hintUlrich_1",
			"La supervitesse d'un LyokoGuerrier est toujours active et se décharge lorsqu'il se déplace. Elle remonte lorsqu'il ne bouge plus." /*fr*/,
			"Superspeed is always active and depletes when a LyokoWarrior moves, it will refill at a standstill." /*en*/,
			"La supervelocità è sempre attiva e si consuma con i movimenti di un Guerriero Lyoko, si ricarica stando fermi." /*it*/,
			"La supervelocidad está siempre activa y se desgasta cuando el Guerrero de Lyoko se mueve. Se recargará cuando este se pare." /*es*/,
			"Superprędkość jest zawsze aktywna i zmniejsza się wraz z ruchem Wojownika Lyoko. Po zatrzymaniu znowu się wypełni." /*pl*/,
			"-" /*pt*/
			));
		Rows.Add(new SentencesRow("hintUlrich_2",
			"En combat, certaines actions sont débloquées en ayant moins de 10 PV ou en attendant plusieurs tours." /*fr*/,
			"During the battle some actions are unlocked after a few turns or when a LW has less than 10 HP." /*en*/,
			"In battaglia, alcune azioni sono sbloccate dopo alcuni turni o quando un guerriero Lyoko ha meno di 10 PV." /*it*/,
			"En el combate, algunas acciones se desbloquean después de algunos turnos o cuando el Guerrero de Lyoko tiene menos de 10 PV." /*es*/,
			"W trakcie walki, niektóre akcje zostaną\u00A0odblokowane dopiero po kilku turach lub kiedy Wojownik będzie miał mniej niż 10 HP." /*pl*/,
			"-" /*pt*/
			));
		// Position 113, rowIds.hintUlrich_3, which holds "-" in every language.
		Rows.Add(new SentencesRow("hintUlrich_3",
			"-" /*fr*/,
			"-" /*en*/,
			"-" /*it*/,
			"-" /*es*/,
			"-" /*pl*/,
			"-" /*pt*/
			));
		// Position 114, rowIds.hintUlrich_4, also all "-", the last Ulrich row.
		Rows.Add(new SentencesRow("hintUlrich_4",
			"-" /*fr*/,
			"-" /*en*/,
			"-" /*it*/,
			"-" /*es*/,
			"-" /*pl*/,
			"-" /*pt*/
			));
		// Position 115, rowIds.hintOdd_0, which begins the block at 115 to 119.
		Rows.Add(new SentencesRow("hintOdd_0",
			"La vie d'un LyokoGuerrier remonte lorsqu'il reste dans une tour. Selon la difficulté" /*fr*/,
			"Life Point Gauge refills when a LyokoWarrior stays in a tower. Depending on the difficulty." /*en*/,
			"La vita dei Guerrieri Lyoko si ricarica quando sono in una torre." /*it*/,
			"La vida de un Guerrero de Lyoko se recarga cuando está en una torre, dependiendo de la dificultad." /*es*/,
			"Życie Wojownika Lyoko odnawia się, kiedy ten stoi w wieży. Zależy to również od poziomu trudności." /*pl*/,
			"-" /*pt*/
			));
		// Position 116, rowIds.hintOdd_1, a plain six-string hint.
		Rows.Add(new SentencesRow("hintOdd_1",
			"Tout les LyokoGuerrier peuvent récupérer des données dans un tour, mais Aelita est la plus rapide" /*fr*/,
			"All LyokoWarriors can retrieve data in a tower but Aelita is the fastest one to perform that." /*en*/,
			"Tutti i Guerrieri Lyoko possono recuperare dati in una torre, ma Aelita è la più veloce" /*it*/,
			"Todos los Guerreros de Lyoko pueden recuperar datos en una torre, pero Aelita es la más rápida." /*es*/,
			"Wszyscy Wojownicy Lyoko mogą odzyskiwać dane z wież, jednak Aelita robi to najszybciej." /*pl*/,
			"-" /*pt*/
			));
		// Position 117, rowIds.hintOdd_2. The Spanish text uses \" escapes around the action name.
		Rows.Add(new SentencesRow("hintOdd_2",
			"En combat, contre plusieurs monstres du même type, utilise l'action 'combo', elle est devastatrice!" /*fr*/,
			"During the battle against multiple monsters of the same type, use the 'combo' action to perform a devastating attack!" /*en*/,
			"In battaglia, contro più mostri dello stesso tipo, usate l'azione 'combo', è un attacco devastante" /*it*/,
			"En el combate, contra varios monstruos del mismo tipo, usa el ataque \"combo\": ¡es devastador!In battle, against multiple monsters of the same type, use the 'combo' action, it's a devastating attack!" /*es*/,
			"W trakcie walki przeciwko wielu potworom tego samego typu, użyj ruchu 'combo', będzie najskuteczniejszy!" /*pl*/,
			"-" /*pt*/
			));
		// Position 118, rowIds.hintOdd_3, all "-" placeholders.
		Rows.Add(new SentencesRow("hintOdd_3",
			"-" /*fr*/,
			"-" /*en*/,
			"-" /*it*/,
			"-" /*es*/,
			"-" /*pl*/,
			"-" /*pt*/
			));
		// Position 119, rowIds.hintOdd_4, all "-", closing the Odd block.
		Rows.Add(new SentencesRow("hintOdd_4",
			"-" /*fr*/,
			"-" /*en*/,
			"-" /*it*/,
			"-" /*es*/,
			"-" /*pl*/,
			"-" /*pt*/
			));
		Rows.Add(new SentencesRow("hintWilliam_0",
			"Tout xanatification devient définitive si le LyokoGuerrier tombe dans la mer numérique ou est pris dans un RVLP." /*fr*/,
			"LyokoWarrior's xanafication will become definitive if the LyokoWarrior falls into The Digital Sea or if the RTTP is performed." /*en*/,
			"Qualsiasi xanificazione di un Guerriero Lyoko diventerà definitiva se il guerriero Lyoko cadrà nel mare digitale o sarà effettuato un RTTP." /*it*/,
			"Cualquier Xanificación de un Guerrero de Lyoko se hará definitiva si el Guerrero de Lyoko cae al Mar Digital o es alcanzado por una Vuelta al Pasado." /*es*/,
			"Każda xanafikacja Wojownika Lyoko staje się\u00A0permanentna, jeśli Wojownik ten wpadnie do cyfrowego morza lub zostanie wykonany PDP." /*pl*/,
			"-" /*pt*/
			));
		// Position 121, rowIds.hintWilliam_1, an ordinary hint row.
		Rows.Add(new SentencesRow("hintWilliam_1",
			"Un reboot rendra inconscient les LyokoGuerrier sur Lyoko et enlèvera leurs PA, mais délivrera aussi d'une xanatification temporaire." /*fr*/,
			"A reboot will make all LyokoWarriors unconscious and will make them lose their AP, but also any temporary xanafication will be removed." /*en*/,
			"Un riavvio renderà il Guerriero Lyoko inconscio e rimuoverà i suoi PA, ma rimuoverà ogni xanificazione temporanea." /*it*/,
			"Un reinicio hará que todos los Guerreros de Lyoko queden inconscientes y eliminará sus PA, pero eliminará la Xanificación temporal." /*es*/,
			"Restart sprawi, że wszyscy Wojownicy Lyoko będą nieprzytomni i usunie ich PA, ale usunie każdą tymczasową xanafikację." /*pl*/,
			"-" /*pt*/
			));
		// Position 122, rowIds.hintWilliam_2, the last William row with written text.
		Rows.Add(new SentencesRow("hintWilliam_2",
			"Les tours de Xana et la méduse génèrent une no-virt zone, brouillant les virtualisations faites dans leur portée." /*fr*/,
			"Xana's towers and Scyphozoa generate no-virt zone, disrupting any virtualization in their range." /*en*/,
			"Le torri di Xana e lo Scyphozoa generano zone no-virt, bloccando ogni virtualizzazione nel loro raggio." /*it*/,
			"Las torres de XANA y la Scyphozoa generan una zona NoVirt, impidiendo cualquier virtualización en ese rango." /*es*/,
			"Wieże Xany i Scyfozoa tworzą wokół siebie strefę No-Virt, zakłucając jakąkolwiek wirtualizację w jej zasięgu." /*pl*/,
			"-" /*pt*/
			));
		// Position 123, rowIds.hintWilliam_3, "-" in all six languages.
		Rows.Add(new SentencesRow("hintWilliam_3",
			"-" /*fr*/,
			"-" /*en*/,
			"-" /*it*/,
			"-" /*es*/,
			"-" /*pl*/,
			"-" /*pt*/
			));
		// Position 124, rowIds.hintWilliam_4, also all "-".
		Rows.Add(new SentencesRow("hintWilliam_4",
			"-" /*fr*/,
			"-" /*en*/,
			"-" /*it*/,
			"-" /*es*/,
			"-" /*pl*/,
			"-" /*pt*/
			));
		// Position 125, rowIds.hintHopper_0, which opens the final block at 125 to 129. The
		// Spanish text quotes a command with \" escapes.
		Rows.Add(new SentencesRow("hintHopper_0",
			"Selectionne la tour superscannée pour les transferts d'énergie avec 'energie.superscan'." /*fr*/,
			"Select the superscanned tower in order to perform an energy transfer with 'energy.superscan'." /*en*/,
			"Seleziona la torre scansionata per trasferire energia con 'energy.superscan'." /*it*/,
			"Para enviar energía a la torre mostrada en el superescáner, selecciónala escribiendo \"energy.superscan\" en la terminal." /*es*/,
			"Wybierz przeskanowaną wieżę do transferu energii za pomocą 'energy.superscan'." /*pl*/,
			"-" /*pt*/
			));
		// Position 126, rowIds.hintHopper_1. This row and the three after it hold only "-"
		// placeholders.
		Rows.Add(new SentencesRow("hintHopper_1",
			"-" /*fr*/,
			"-" /*en*/,
			"-" /*it*/,
			"-" /*es*/,
			"-" /*pl*/,
			"-" /*pt*/
			));
		// Position 127, rowIds.hintHopper_2, all "-".
		Rows.Add(new SentencesRow("hintHopper_2",
			"-" /*fr*/,
			"-" /*en*/,
			"-" /*it*/,
			"-" /*es*/,
			"-" /*pl*/,
			"-" /*pt*/
			));
		// Position 128, rowIds.hintHopper_3, all "-".
		Rows.Add(new SentencesRow("hintHopper_3",
			"-" /*fr*/,
			"-" /*en*/,
			"-" /*it*/,
			"-" /*es*/,
			"-" /*pl*/,
			"-" /*pt*/
			));
		// Position 129, rowIds.hintHopper_4, the last row. New rows go after this call, with the
		// next enum value 130, so that existing positions keep their meaning.
		Rows.Add(new SentencesRow("hintHopper_4",
			"-" /*fr*/,
			"-" /*en*/,
			"-" /*it*/,
			"-" /*es*/,
			"-" /*pl*/,
			"-" /*pt*/
			));
	}
	/// <summary>
	/// Hands out the single table. The first read triggers NestedSentences' type initializer, which
	/// runs the private constructor once, and later reads return the same object.
	/// </summary>
	public static Sentences Instance {
	      get {
	         // Reading NestedSentences.instance is what starts the lazy construction, because
	         // nothing else in the class touches the nested type.
	         return NestedSentences.instance;
	      }
	   }
	 
	/// <summary>
	/// Looks a row up by key string and returns it as the interface type. Worked trace: "texteRoom"
	/// is parsed to rowIds.texteRoom, cast to 3, and Rows[3] is returned. Enum.Parse is
	/// case-sensitive here, so "TexteRoom" fails. It also accepts numeric text, so "9" yields the
	/// legal row.
	/// </summary>
	public IGoogle2uRow GetGenRow(string in_RowString)
	{
		// Stays null unless the lookup succeeds, so callers must check for null before using the
		// result.
		IGoogle2uRow rowId = null;
		try
		{
			// The parse result is boxed, so it is cast to int before indexing. An out-of-range
			// numeric string such as "500" parses, but then Rows[500] throws
			// ArgumentOutOfRangeException. A null key throws ArgumentNullException. Both derive
			// from ArgumentException, so they end in the catch below.
			rowId = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
		}
		catch(System.ArgumentException){
			// Logs through Unity's console with the offending string. That message is used for
			// every ArgumentException raised above, including an out-of-range index.
			Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
		}
		// Returns null after a logged failure, and the found row otherwise.
		return rowId;
	}
	/// <summary>
	/// Typed lookup returning the interface type. The enum value is used directly as the list
	/// position: rowIds.hintHopper_4 = 129 reads Rows[129], the last row added. No parsing happens
	/// here, so no name check takes place.
	/// </summary>
	public IGoogle2uRow GetGenRow(rowIds in_RowID)
	{
		// The assignment from Rows compiles only because SentencesRow converts to IGoogle2uRow.
		IGoogle2uRow rowId = null;
		try
		{
			// The cast is the whole mapping, so correctness depends on the enum value matching the
			// Add order in the constructor.
			rowId = Rows[(int)in_RowID];
		}
		catch(System.Collections.Generic.KeyNotFoundException keyNotFoundException){
			// When this catch runs, it logs the id together with the exception message and leaves
			// the result null.
			Debug.LogError(in_RowID + " not found: " + keyNotFoundException.Message);
		}
		return rowId;
	}
	/// <summary>
	/// Same position lookup as the enum overload of GetGenRow, but returns the concrete
	/// SentencesRow, so callers can reach its members without a cast.
	/// </summary>
	public SentencesRow GetRow(rowIds in_RowID)
	{
		// Null until the indexer succeeds, and it is returned as null if the catch runs.
		SentencesRow rowId = null;
		try
		{
			// Worked trace: rowIds.clickToStart = 10 reads Rows[10], the eleventh Add in the
			// constructor.
			rowId = Rows[(int)in_RowID];
		}
		catch(System.Collections.Generic.KeyNotFoundException keyNotFoundException){
			// Logs the id and the exception message in the same format as the GetGenRow enum
			// overload.
			Debug.LogError(in_RowID + " not found: " + keyNotFoundException.Message);
		}
		return rowId;
	}
	/// <summary>
	/// String-keyed lookup returning SentencesRow. It parses the key exactly as the string overload
	/// of GetGenRow does and differs only in its return type.
	/// </summary>
	public SentencesRow GetRow(string in_RowString)
	{
		// Null is the failure result, and callers receive it after the error has been logged.
		SentencesRow rowId = null;
		try
		{
			// Worked trace: "hintOdd_2" is parsed to rowIds.hintOdd_2, cast to 117, and Rows[117]
			// is returned. A misspelled key such as "hintodd_2" throws ArgumentException because
			// the parse is case-sensitive.
			rowId = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
		}
		catch(System.ArgumentException){
			// Reports keys the enum does not accept. Out-of-range numeric strings are caught here
			// too, because their exception derives from ArgumentException.
			Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
		}
		return rowId;
	}	
	
	/// <summary>
	/// Holder type for the lazily created singleton. It is private, so only Instance can reach the
	/// field.
	/// </summary>
	private class NestedSentences
	{
		/// <summary>
		/// An explicit static constructor, even an empty one, stops the runtime from running the
		/// type initializer early. The table is therefore built on the first access to instance,
		/// and the runtime runs type initialization only once, even across threads.
		/// </summary>
		static NestedSentences() { }
		/// <summary>
		/// Built by the private constructor during type initialization, and readonly, so the
		/// reference cannot be replaced afterwards.
		/// </summary>
		internal static readonly Sentences instance = new Sentences();
	}
	
	/// <summary>
	/// Names the 130 rows with explicit consecutive values 0 to 129, and each value is the row's
	/// position in Rows. Adding a row means appending the Add call, the rowNames entry and a member
	/// with the next value, keeping all three in the same order.
	/// </summary>
	public enum rowIds
	{
		/// <summary>
		/// Value 0, the first Add in the constructor and rowNames[0].
		/// </summary>
		texteIntro = 0,
		texteIntro2 = 1,
		texteIntro3 = 2,
		texteRoom = 3,
		texteRoom2 = 4,
		lyokowandererDESCR = 5,
		lyokoVnDESCR = 6,
		doctorwhoDESCR = 7,
		disclaimer = 8,
		/// <summary>
		/// Value 9 maps to Rows[9], the legal row used in the worked traces above.
		/// </summary>
		legal = 9,
		clickToStart = 10,
		creditsDESCR = 11,
		authorDESCR = 12,
		titreDESCR = 13,
		customgameDESCR = 14,
		quickgameDESCR = 15,
		campaignmodeDESCR = 16,
		aelitaOnLyokoDESCR = 17,
		autoconnexionLyokoDESCR = 18,
		autoconnexionCvDESCR = 19,
		lyokoOnStartupDESCR = 20,
		operatorScDESCR = 21,
		garageSkidOnStartupDESCR = 22,
		skidbladnirOnStartupDESCR = 23,
		matercodeCarthageDESCR = 24,
		dnaFusionDESCR = 25,
		/// <summary>
		/// Value 26 begins the consecutive xana... members, which end at xanaVirtManipDESCR = 60.
		/// </summary>
		xanaInitiativeDESCR = 26,
		xanaReactivityDESCR = 27,
		xanaRandomMonsterDESCR = 28,
		xanaAttackOnStartupDESCR = 29,
		xanaMonsterMatDESCR = 30,
		xanaEarthquakeDESCR = 31,
		xanaMilitaryLaserSatDESCR = 32,
		xanaMeteoreDESCR = 33,
		xanaHumanXanatifDESCR = 34,
		xanaNonHumanXanatifDESCR = 35,
		xanaPolymorphicCloneDESCR = 36,
		xanaPoltergeistDESCR = 37,
		xanaZombificationDESCR = 38,
		xanaWeatherDisasterDESCR = 39,
		xanaElectricSphereDESCR = 40,
		xanaToxicGazDESCR = 41,
		xanaPowerPlantOverloadDESCR = 42,
		xanaBusToNuclearPlantDESCR = 43,
		xanaMonsterQuantityDESCR = 44,
		xanaReplikaQuantityDESCR = 45,
		xanaEarthAttacksDESCR = 46,
		xanaSectorAttacksDESCR = 47,
		xanaCoreAttacksDESCR = 48,
		xanaSkidbladnirAttacksDESCR = 49,
		xanaScyphozoaUseDESCR = 50,
		xanaGuardianUseDESCR = 51,
		xanaPolymorphUseDESCR = 52,
		xanaKolossusUseDESCR = 53,
		xanaKalamarUseDESCR = 54,
		xanaFirewallUseDESCR = 55,
		xanaDigitalSeaRiseDESCR = 56,
		xanaDoubleTowerDESCR = 57,
		xanaDnaManipulationDESCR = 58,
		xanaBugVehiclesDESCR = 59,
		xanaVirtManipDESCR = 60,
		williamXanaDESCR = 61,
		franzHopperAliveDESCR = 62,
		earthTroublesDESCR = 63,
		costumesDESCR = 64,
		resetAllDESCR = 65,
		/// <summary>
		/// From value 66 on, the matching rows store "-" as their Portuguese text.
		/// </summary>
		screenFolderDESCR = 66,
		motionBlurDESCR = 67,
		difficultyDESCR = 68,
		pleinEcranDESCR = 69,
		gardienDispoDESCR = 70,
		meduseDispoDESCR = 71,
		configImpossible = 72,
		commandesintro = 73,
		comAssembleImpoReduite = 74,
		/// <summary>
		/// Value 75 begins the tutorial members. Each block's Name member precedes its numbered
		/// steps.
		/// </summary>
		tutoOnboardingName = 75,
		tutoOnboarding0 = 76,
		tutoOnboarding1 = 77,
		tutoOnboarding2 = 78,
		tutoCommandesName = 79,
		tutoCommandes0 = 80,
		tutoCommandes1 = 81,
		tutoCommandes2 = 82,
		tutoCommandes3 = 83,
		tutoOldCommandesName = 84,
		tutoOldCommandes0 = 85,
		tutoOldCommandes1 = 86,
		tutoOldCommandes2 = 87,
		tutoOldCommandes3 = 88,
		tutoVmapName = 89,
		tutoVmap0 = 90,
		tutoVmap1 = 91,
		tutoVmap2 = 92,
		tutoVmap3 = 93,
		tutoVmap4 = 94,
		tutoVmap5 = 95,
		/// <summary>
		/// Value 96 begins the hint members, grouped by character: four for the first group and
		/// five for each group after it.
		/// </summary>
		hintJeremie_0 = 96,
		hintJeremie_1 = 97,
		hintJeremie_2 = 98,
		hintJeremie_3 = 99,
		hintAelita_0 = 100,
		hintAelita_1 = 101,
		hintAelita_2 = 102,
		hintAelita_3 = 103,
		hintAelita_4 = 104,
		hintYumi_0 = 105,
		hintYumi_1 = 106,
		hintYumi_2 = 107,
		hintYumi_3 = 108,
		hintYumi_4 = 109,
		hintUlrich_0 = 110,
		hintUlrich_1 = 111,
		hintUlrich_2 = 112,
		hintUlrich_3 = 113,
		hintUlrich_4 = 114,
		hintOdd_0 = 115,
		hintOdd_1 = 116,
		hintOdd_2 = 117,
		hintOdd_3 = 118,
		hintOdd_4 = 119,
		hintWilliam_0 = 120,
		hintWilliam_1 = 121,
		hintWilliam_2 = 122,
		hintWilliam_3 = 123,
		hintWilliam_4 = 124,
		hintHopper_0 = 125,
		hintHopper_1 = 126,
		hintHopper_2 = 127,
		hintHopper_3 = 128,
		/// <summary>
		/// The highest value, 129, matches the last Add, so Rows.Count is 130 after construction.
		/// </summary>
		hintHopper_4 = 129,
	}
}
}
