/*
 * Holds a fixed table of game texts in six languages and gives it out through one shared object
 * that is built on first use. Reading Instance makes the nested holder class run the private
 * constructor once, which fills Rows; after that, every lookup indexes that list. A rowIds value
 * is cast straight to an int index, while a string is first turned into a rowIds value by
 * Enum.Parse. String lookups that fail to parse log an error through UnityEngine.Debug.LogError
 * and return null instead of throwing. The enum's declaration order and the order of the Add calls
 * in the constructor must stay identical, because nothing else links a key to its row.
 */
using System;
using System.Collections.Generic;


namespace Google2u
{
	/// <summary>
	/// Fixed table of interface texts. Each key maps to one WordsRow built from the key followed by
	/// the French, English, Italian, Spanish, Polish and Portuguese texts, in that argument order.
	/// Three parallel lists describe the keys: the rowIds enum, the rowNames array and the Rows
	/// list. They must agree in length and order, because every lookup turns a key into an int and
	/// uses it as the index into Rows. With the data below, each list holds 670 entries, numbered 0
	/// to 669.
	/// </summary>
	public sealed class Words : IGoogle2uDB
	{


		/// <summary>
		/// Members have no explicit values, so C# numbers them 0, 1, 2 and so on in declaration
		/// order, and that number is the Rows index. Inserting a member anywhere but the end moves
		/// every later value up by one. The matching Add call must then go in at the same position
		/// in the constructor, or each later key returns its neighbour's texts. Removing a member
		/// moves later values down, with the same need.
		/// </summary>
		public enum rowIds
		{
			/// <summary>
			/// Value 0, so GetRow(rowIds.commandenonEntrer) reads Rows[0]. A default(rowIds), or a
			/// rowIds field that was never assigned, also equals this member, so it fetches this
			/// row rather than failing.
			/// </summary>
			commandenonEntrer, 
			/// <summary>
			/// Value 1. Enum.Parse reads a string that starts with a digit as a number, so "1"
			/// reaches this row as well. Every member name here starts with a letter, so no name
			/// can be mistaken for a numeric string.
			/// </summary>
			commandFalse, 
			/// <summary>
			/// Values 2 to 4 share the commandeInutilisable stem. The JEU and MISSION endings are
			/// upper case, and Enum.Parse compares names with case, so a lookup of
			/// "commandeInutilisableJeu" finds nothing and is logged.
			/// </summary>
			commandeInutilisable, 
			commandeInutilisableJEU, 
			commandeInutilisableMISSION, 
			procedure, 
			procCorresp, 
			/// <summary>
			/// Value 7. notransf at 191 is a separate, shorter member. Enum.Parse matches whole
			/// names only, so neither name reaches the other's row.
			/// </summary>
			notransport, 
			virtualization, 
			tour, 
			territoire, 
			mvoice, 
			ouvert, 
			/// <summary>
			/// Value 13. The four deja-prefixed members after it take 14 to 17, and each has its
			/// own complete phrase in the table. None of those rows is built from this one.
			/// </summary>
			deja, 
			dejaMater, 
			dejaScan, 
			dejaScanVirt, 
			dejaReadyForDevirt, 
			isInDevirt, 
			autreScan, 
			complete, 
			/// <summary>
			/// Values 21 and 22 (disconnect, connect), then 23 and 24 (init, noinit), are opposites
			/// stored as separate rows. Switching the shown text means switching the key passed to
			/// GetRow.
			/// </summary>
			disconnect, 
			connect, 
			init, 
			noinit, 
			activ, 
			desactiv, 
			/// <summary>
			/// Values 27 to 30. indispo is 28, and because only whole names match, "indispo" never
			/// returns indispoTourSps (29) or indispoVersion (30).
			/// </summary>
			dispo, 
			indispo, 
			indispoTourSps, 
			indispoVersion, 
			annuler, 
			commencer, 
			terminer, 
			/// <summary>
			/// Value 34, with selection at 35. The two names differ only in their last letters. A
			/// lookup string with a capital, such as "Selected", is not a member, so GetRow logs it
			/// and returns null.
			/// </summary>
			selected, 
			selection, 
			found, 
			notfound, 
			locked, 
			unlocked, 
			localisee, 
			verbelocaliser, 
			verbeutilise, 
			enCours, 
			/// <summary>
			/// Value 44. The digit is part of the name, so the lookup string must be "ctt3". The
			/// string "44" also reaches this row, because numeric strings parse to the value.
			/// </summary>
			ctt3, 
			/// <summary>
			/// Values 45 and 46. These two names begin with a capital letter, unlike most members,
			/// and the lookup string must keep that capital: "ouvreF" does not parse.
			/// </summary>
			OuvreF, 
			CloseF, 
			bloqueEntreMonde, 
			IDphoneReconnu, 
			inversClim, 
			cooldownBonus, 
			pasTourReperee, 
			tourActivePar, 
			razScanSave, 
			razScanProgress, 
			nosectordisplay, 
			/// <summary>
			/// Value 56, with retourP at 57. A lookup of "retour" matches only this member, never
			/// the longer name.
			/// </summary>
			retour, 
			retourP, 
			/// <summary>
			/// Values 58 to 61 are the mission_ keys. The underscore belongs to the identifier, so
			/// "mission_next" (59) parses while "missionNext" does not.
			/// </summary>
			mission_restart, 
			mission_next, 
			mission_resultats, 
			mission_resultat_win, 
			/// <summary>
			/// Value 62. resultats and mission_resultats (60) are separate members with separate
			/// rows, even though one name contains the other.
			/// </summary>
			resultats, 
			gametime, 
			mostKilledMonster, 
			virtTotal, 
			nbXanatif, 
			nbDexanatif, 
			timelineCreated, 
			anomalyCaused, 
			/// <summary>
			/// Value 70, with lostLG at 71. The two members are spelled quite differently and hold
			/// the singular and plural forms, so the caller picks the form by key.
			/// </summary>
			lgPerdu, 
			lostLG, 
			dnaFusionComplete, 
			favoritesSector, 
			favoriteLG, 
			frontiereRescue, 
			mission_menu, 
			menuprincipal, 
			letVehicleOutside, 
			nomreadme, 
			campaignmode, 
			customgame, 
			quickgame, 
			help, 
			medias, 
			configurationGenerale, 
			configurationXanaAI, 
			configurationXanaLyoko, 
			configurationXanaEarth, 
			operatorSc, 
			othergames, 
			about, 
			siteOfficiel, 
			videos, 
			noreponse, 
			perduF, 
			materCodeShut, 
			materCode, 
			fullscreenonoff, 
			fullscreen, 
			difficulty, 
			/// <summary>
			/// Values 101 to 110 come in five pairs: a base key at an odd value and its _fem form
			/// one above it (aucun 101, aucun_fem 102, up to veryhigh_fem 110). So for a base key
			/// at value v, the feminine form is v + 1.
			/// </summary>
			aucun, 
			aucun_fem, 
			low, 
			low_fem, 
			normal, 
			normal_fem, 
			high, 
			high_fem, 
			veryhigh, 
			veryhigh_fem, 
			/// <summary>
			/// Values 111 and 112. These two have no _fem partner, unlike the five pairs just
			/// before them.
			/// </summary>
			easy, 
			hard, 
			askQuit, 
			oui, 
			non, 
			quitter, 
			quitterp, 
			startGame, 
			codeTerreOblig, 
			connexionLyokoauto, 
			connexionCarthageauto, 
			/// <summary>
			/// Value 122. The lookup string must be exactly "sp". "SP" fails the case-sensitive
			/// parse and is logged.
			/// </summary>
			sp, 
			aelitaOnLyoko, 
			costumes, 
			/// <summary>
			/// Values 125 and 126. The _0 and _1 endings are ordinary characters of the names, so
			/// GetRow("costumechoix_1") reads Rows[126]. In numbers, (rowIds)(125 + 1) is the same
			/// member.
			/// </summary>
			costumechoix_0, 
			costumechoix_1, 
			xanatified, 
			williamXana, 
			franzHopperAlive, 
			lyokoOnStartup, 
			garageSkidOnStartup, 
			skidbladnirOnStartup, 
			earthTroubles, 
			/// <summary>
			/// Value 134. dna_fusion at 265 has a near-identical name, but the underscore makes it
			/// a separate member, and each returns its own row.
			/// </summary>
			dnaFusion, 
			matercodeCarthage, 
			/// <summary>
			/// Values 136 to 156, xanaAttackOnStartup through xanaDoubleTower, are 21 consecutive
			/// members whose names share the xana prefix. Inserting a member among them shifts
			/// every value after it, including those outside this group.
			/// </summary>
			xanaAttackOnStartup, 
			xanaInitiative, 
			xanaReactivity, 
			xanaRandomMonster, 
			xanaDnaManipulation, 
			xanaVirtManipulation, 
			xanaVehicleManipulation, 
			xanaMonsterQuantity, 
			xanaReplikaQuantity, 
			xanaEarthAttacks, 
			xanaSectorAttacks, 
			xanaCoreAttacks, 
			xanaSkidbladnirAttacks, 
			xanaScyphozoaUse, 
			xanaGuardianUse, 
			xanaPolymorphUse, 
			xanaKolossusUse, 
			xanaKalamarUse, 
			xanaFirewallUse, 
			xanaDigitalSeaRise, 
			xanaDoubleTower, 
			saison, 
			configtype, 
			configgeneral, 
			configxana, 
			preferences, 
			options, 
			custom, 
			aleatoire, 
			/// <summary>
			/// Values 165 and 166, peDesactiv and peActiv, hold the disabled and enabled forms, so
			/// the enabled row is the disabled one plus 1. fullscreenonoff (98) and fullscreen (99)
			/// are further members on the same topic, each with its own row.
			/// </summary>
			peDesactiv, 
			peActiv, 
			sousTitre, 
			initTerminer, 
			desactiverPE, 
			aelitaException, 
			enCombatDevirtNO, 
			devirtmaxAtteint, 
			noVirtDevirtImp, 
			/// <summary>
			/// Value 174. The identifier contains the letter é, which C# allows in names.
			/// Enum.Parse compares characters exactly, so a lookup string spelled with a plain e
			/// does not match and is logged.
			/// </summary>
			estEntréTour, 
			estArriveLimite, 
			unlockProgress, 
			/// <summary>
			/// Value 177, with monstres at 178 and lyokoguerriers at 179. lyokog is the shorter
			/// name, and the parse needs it exactly as written. The longer lyokoguerriers names a
			/// different member.
			/// </summary>
			lyokog, 
			monstres, 
			lyokoguerriers, 
			noVirt, 
			noScann, 
			scanBlocage, 
			scandeBlocage, 
			scanIndispo, 
			majIdentifiants, 
			ErreurCoord, 
			valuesError, 
			/// <summary>
			/// Value 188. A three-letter name: the lookup string must be "crd", in lower case.
			/// </summary>
			crd, 
			transfsave, 
			transfimpo, 
			notransf, 
			/// <summary>
			/// Values 192 to 197 mix scan and transfer keys. scanner (193), scanned (194) and scanV
			/// (196) are three separate members with different rows, and a lookup must name the one
			/// wanted.
			/// </summary>
			scannEnCours, 
			scanner, 
			scanned, 
			transferV, 
			scanV, 
			virtV, 
			infront, 
			/// <summary>
			/// Values 199 to 201 are Mperdu, Mmater and Mdemater. The capital M is part of each
			/// name, so "mperdu" does not parse.
			/// </summary>
			Mperdu, 
			Mmater, 
			Mdemater, 
			pasVirt, 
			pasMater, 
			saveTransf, 
			/// <summary>
			/// Value 205. The name begins with a capital E, as ErreurCoord (186) does, and
			/// Enum.Parse needs that capital.
			/// </summary>
			ErrorNoVirtZone, 
			virtCible, 
			objDesactiveTour, 
			objLastChanceRTTP, 
			dnaFusedError, 
			controle, 
			totalTime, 
			adesactiver, 
			empecheXana, 
			valeurIncorrecte, 
			fAnomalieActiv, 
			fAnomalieDesactiv, 
			procTransfImpo, 
			procDevirtEnCours, 
			fTransitionOpen, 
			phoneNotOpen, 
			MdejaConducteur, 
			/// <summary>
			/// Values 222 to 224 are localInit, localImpo and localTerm. The in-progress message is
			/// a different member, locEnCours, at 668, far from these three.
			/// </summary>
			localInit, 
			localImpo, 
			localTerm, 
			rechercheEnCours, 
			search, 
			fermetureIndispo, 
			redimensionneIndispo, 
			reducImpo, 
			agrandImpo, 
			progIndispo, 
			foncIndispo, 
			erreurRVLPsec, 
			countdownDiffVirtImpo, 
			diffVirtNoRef, 
			fastdevirt, 
			secondes, 
			recherchePhone, 
			affichagePetro, 
			brouillagePhone, 
			debrouillagePhone, 
			desactiverInhib, 
			inhibDejaDesactives, 
			impoInhibActifs, 
			isEnRoute, 
			arriveUsine, 
			/// <summary>
			/// Value 247. The gameOver_ members are not consecutive: the others sit at 363, 364,
			/// 365 and 579, so no single range of values covers all five.
			/// </summary>
			gameOver_meteorite, 
			indispoCond, 
			toucheConfig, 
			controleSatPasOuvert, 
			controleSatDejaDebloq, 
			bloquerperso, 
			blocageBus, 
			viensUsine, 
			retourneUsine, 
			isIndispo, 
			isIndispoFactoryScanners, 
			isIndispoMission, 
			inhibiteurs, 
			/// <summary>
			/// Values 260 to 277 run from dna_confusion to dna_bugEarthCodeFix. dna_fusion here
			/// (265) and dnaFusion (134) differ only by the underscore, and each parses to its own
			/// value.
			/// </summary>
			dna_confusion, 
			dna_melange, 
			dna_bugEarthCode, 
			dna_manquant, 
			dna_exchange, 
			dna_fusion, 
			dna_repair, 
			earthCode_repair, 
			needTheOtherLGAffected, 
			needsAnalyze, 
			dnaExchangeLimit, 
			dataBeingRetrieved, 
			dnaBeingRepaired, 
			dnaBeingExchanged, 
			bugEarthCodeBeingFixed, 
			dna_Repaired, 
			earthCode_Repaired, 
			dna_bugEarthCodeFix, 
			/// <summary>
			/// Value 278. progression here and progressionlog at 656 are two separate members. A
			/// lookup by "progression" never matches the longer name.
			/// </summary>
			progression, 
			decryptage, 
			LGmanqueMelangeADN, 
			protectionInhib, 
			tourADN_pas_adapt, 
			pasDansTour, 
			tourKoImpo, 
			tropPassagers, 
			connexionSite, 
			/// <summary>
			/// Values 287 and 288. The second name starts with NO in capitals, so "noNewVersionAV"
			/// does not parse.
			/// </summary>
			newVersionAV, 
			NOnewVersionAV, 
			connexionEchec, 
			/// <summary>
			/// Values 290 to 292 share the erreurMat_ prefix. The generic, passage and upTour
			/// endings each select a different failure text.
			/// </summary>
			erreurMat_generic, 
			erreurMat_passage, 
			erreurMat_upTour, 
			upVcalibrage, 
			uneSeuleRechargeFleches, 
			devirtImpoParalyser, 
			ImpoXanatif, 
			ImpoInconscient, 
			ImpoTransporteur, 
			ImpoAdn, 
			/// <summary>
			/// Values 300 and 301, cloneErreur and cloneErreur2. The trailing digit is part of the
			/// second name, so "cloneErreur2" parses to 301, while the string "2" on its own gives
			/// value 2.
			/// </summary>
			cloneErreur, 
			cloneErreur2, 
			cloneCreate, 
			cloneTempsEcouler, 
			cloneIA, 
			connexionLyoko, 
			autoconnexionLyoko, 
			autoconnexionCv, 
			attackUnavailable, 
			/// <summary>
			/// Values 309 to 321 are the bloc-prefixed keys from blocChute to blocWaitExchangeDNA.
			/// After alreadyOccupiedExchange (322) and alreadyOccupiedRepair (323), three more bloc
			/// keys take 324 to 326.
			/// </summary>
			blocChute, 
			blocPassagerSur, 
			blocConduitPar, 
			blocConfusion, 
			blocGel, 
			blocXanaControl, 
			blocSuperSmoke, 
			blocParalysie, 
			blocTransporteur, 
			blocAttendsDevirt, 
			blocInconscient, 
			blocExchangeDNA, 
			blocWaitExchangeDNA, 
			alreadyOccupiedExchange, 
			alreadyOccupiedRepair, 
			blocWaitForOtherLG_DNA, 
			blocRepairsDNA, 
			blocRetrieveData, 
			cancelCorrection, 
			cancelExchange, 
			stopRetrieveData, 
			/// <summary>
			/// Values 330 and 331 end in AC in capitals, and lookups must keep that case.
			/// </summary>
			rassemblementAC, 
			lockAC, 
			/// <summary>
			/// Values 332 and 333, sortirT and entrerT. The T ending also marks monterT (492) and
			/// descendreT (493), which are different members from monter (386) and descendre (385).
			/// </summary>
			sortirT, 
			entrerT, 
			activerClef, 
			extremeTerritoire, 
			noTowerSelected, 
			towerActivationNeeded, 
			noScannerAvailable, 
			noScannerSelected, 
			depowerScannerImpoPeople, 
			powerScanner, 
			depowerScanner, 
			territoireDejaCree, 
			manqueEnergieProgOFF, 
			energieRestante, 
			pasAssezEnergie, 
			configTransfertTour, 
			noEnergyToRecup, 
			planifReconstruction, 
			ImpoplanifReconstructionAbsente, 
			debutReconstructionLyoko, 
			reconstr, 
			decryptDejaEffect, 
			aucuneTourForDecrypt, 
			journalPasPret, 
			doubleActivationImpo, 
			xanadesactive, 
			tour_control_SansAelita, 
			intelligence, 
			idUniversel, 
			limitedAccess, 
			passage, 
			/// <summary>
			/// Values 363 to 365 are three gameOver_ members in a row. The other two are at 247 and
			/// 579.
			/// </summary>
			gameOver_dataStolen, 
			gameOver_explosion, 
			gameOver_xanaClefsLyoko, 
			affReseauImpo, 
			devMortelle, 
			devMortelle1, 
			connexionLyokoNeeded, 
			impoInDestruct, 
			garageSkid, 
			arena, 
			clef, 
			coeurLyoko, 
			interfaceXana, 
			polesud, 
			polenord, 
			ascenseur, 
			tunnelTerritoire, 
			impomonterVehicule_carTour, 
			impomonterVehicule_carBougeTour, 
			vehiculesTousPris, 
			backUpVehicle, 
			backUpVehicleDESCR, 
			descendre, 
			monter, 
			ouvertureArenaGauche, 
			ouvertureArenaDroite, 
			labyrintheStart, 
			labyrintheStop, 
			labyrintheFermeture, 
			labyrintheResolu, 
			estArriveClef, 
			activeClef, 
			clefImpo, 
			estArriveInterface, 
			interrompreInterface, 
			connecterInterface, 
			connexionInterface, 
			interruptionInterface, 
			terminerInterface, 
			impoInterfaceUtilisation, 
			carthageVirtLimit, 
			codesADNvol, 
			codesADNvolSuite, 
			codesADNrecupere, 
			tunneldef, 
			tunnelpasdef, 
			ouvertArenaImpo, 
			ouvertImpossibleCouloir, 
			ouvertImpossibleLabyrinthe, 
			rebootImpoTime, 
			fermeAutoFconnexioncvLink, 
			tourutilisee, 
			/// <summary>
			/// Values 415 to 422 are the eight kiwi_ members, kiwi_help to kiwi_bugreport.
			/// </summary>
			kiwi_help, 
			kiwi_news, 
			kiwi_forumfr, 
			kiwi_fb, 
			kiwi_ask, 
			kiwi_videos, 
			kiwi_faq, 
			kiwi_bugreport, 
			loading, 
			/// <summary>
			/// Value 424; the credits_ members 425 to 431 follow. creerPar and credits_createdBy
			/// are two different keys with different texts.
			/// </summary>
			creerPar, 
			credits_createdBy, 
			credits_basedOn, 
			credits_thanksBeta, 
			credits_thanksTranslators, 
			credits_thanksAnonymous, 
			credits_thanksSpecial, 
			credits_staffCL, 
			newspage, 
			facebookpage, 
			trailer, 
			socialNetwork, 
			quality, 
			motionBlur, 
			camSensibility, 
			superComputerBGNoise, 
			resetAll, 
			screenFolder, 
			screenshot, 
			fermeImpoDevirtEnCours, 
			fermeTransportImpo, 
			fermeTransportAuto, 
			fermeLinkAuto, 
			transpImpoSurface, 
			transpImpoCarthage, 
			/// <summary>
			/// Values 449 to 453 carry the ADNstate_ prefix, and 454 is state_inconscient without
			/// it. GetRow("state_inconscient") finds 454, while "ADNstate_inconscient" is not a
			/// member and is logged.
			/// </summary>
			ADNstate_supersmoke, 
			ADNstate_poison, 
			ADNstate_gel, 
			ADNstate_confus, 
			ADNstate_triplicata, 
			state_inconscient, 
			supervitesseImpo, 
			supervitesse, 
			conducteur, 
			passager, 
			pasapas, 
			victoire, 
			defaite, 
			egalite, 
			combat, 
			attenteTour, 
			attenteCombat, 
			debutCombat, 
			tempsCombat, 
			/// <summary>
			/// Values 468 and 469, codeLyoko and codeEarth. codeTerreOblig (119) and devMortelle1
			/// (368) are separate members whose texts also mention the earth code.
			/// </summary>
			codeLyoko, 
			codeEarth, 
			retrieveData, 
			connectData, 
			analyzeDNA, 
			exchangeDNA, 
			repairDNA, 
			repairEarthCode, 
			dnaAnalyzed, 
			destroySector, 
			/// <summary>
			/// Values 478 to 480 pair envoyerVisuel with two longer names made from it plus
			/// _description and _fallError; each is its own member. The same name-plus-_description
			/// pattern recurs at 483 to 488.
			/// </summary>
			envoyerVisuel, 
			envoyerVisuel_description, 
			envoyerVisuel_fallError, 
			visuelAelitaImpo, 
			towerInteriorNotAvailable, 
			materialiserCocon, 
			materialiserCocon_description, 
			materialiserPlateforme, 
			materialiserPlateforme_description, 
			modeAutoDefense, 
			modeAutoDefense_description, 
			devImpoAelita, 
			testDejaCommencer, 
			changeS, 
			monterT, 
			descendreT, 
			trackLost, 
			emplacements, 
			entities, 
			overvehicule, 
			strategies, 
			avoidfights, 
			actions, 
			noAction, 
			exeAction, 
			agirTourImpoIsKo, 
			manqueAP, 
			manqueChargement, 
			/// <summary>
			/// Values 506 and 507, actionPoint and healPoint. Their rows hold short abbreviations
			/// that differ by language.
			/// </summary>
			actionPoint, 
			healPoint, 
			devierAtk, 
			/// <summary>
			/// Values 509 to 560 are the att_ members. Seven general ones (509 to 515) come first,
			/// then groups for each character and monster. Each name is looked up whole: Enum.Parse
			/// splits only on commas, never on underscores.
			/// </summary>
			att_normale_name, 
			att_puissante_name, 
			att_massive_name, 
			att_speciale_name, 
			att_normale_description, 
			att_puissante_description, 
			att_massive_description, 
			/// <summary>
			/// Values 516 to 535 form five groups of four, one each for aelita, odd, ulrich, yumi
			/// and william, always ordered normale, massive, speciale, speciale_description. For
			/// group g from 0 to 4, the normale member is 516 + 4g, e.g. 516 + 12 = 528 for yumi.
			/// </summary>
			att_normale_aelita, 
			att_massive_aelita, 
			att_speciale_aelita, 
			att_speciale_aelita_description, 
			att_normale_odd, 
			att_massive_odd, 
			att_speciale_odd, 
			att_speciale_odd_description, 
			att_normale_ulrich, 
			att_massive_ulrich, 
			att_speciale_ulrich, 
			att_speciale_ulrich_description, 
			att_normale_yumi, 
			att_massive_yumi, 
			att_speciale_yumi, 
			att_speciale_yumi_description, 
			att_normale_william, 
			att_massive_william, 
			att_speciale_william, 
			att_speciale_william_description, 
			/// <summary>
			/// Values 536 to 560 are the monster attack members. Their groups are uneven, two to
			/// four members each (krabe 3, kankrelat 2, kolosse 4), so no fixed step like the one
			/// above fits them.
			/// </summary>
			att_normale_krabe, 
			att_massive_krabe, 
			att_speciale_krabe, 
			att_normale_kankrelat, 
			att_massive_kankrelat, 
			att_normale_megatank, 
			att_massive_megatank, 
			att_normale_frolion, 
			att_massive_frolion, 
			att_normale_block, 
			att_massive_block, 
			att_speciale_block, 
			att_normale_tarentule, 
			att_massive_tarentule, 
			att_normale_manta, 
			att_puissante_manta, 
			att_massive_manta, 
			att_normale_manta_noire, 
			att_massive_manta_noire, 
			att_normale_rampant, 
			att_massive_rampant, 
			att_normale_kolosse, 
			att_puissante_kolosse, 
			att_massive_kolosse, 
			att_speciale_kolosse, 
			/// <summary>
			/// Values 561 and 562. The upper-case DESCR ending, also on sacrificeDESCR (567) and
			/// backUpVehicleDESCR (384), differs from the lower-case _description ending used
			/// elsewhere, and each must be typed as declared.
			/// </summary>
			comboUltime, 
			comboUltimeDESCR, 
			comboDegats, 
			coupCritique, 
			bonusDegats, 
			sacrifice, 
			sacrificeDESCR, 
			noTowerActionOnFollow, 
			/// <summary>
			/// Value 569. stopFollow is a separate member at 643. The trailing 2 makes this a
			/// distinct name, and the two rows hold different texts.
			/// </summary>
			stopFollow2, 
			rttpTooClose, 
			lastAttackNotResolved, 
			/// <summary>
			/// Values 572 to 576: puissanceSpectre, etatSpectre, then the numbered states
			/// etat1Spectre to etat3Spectre at 574 to 576. For a state n from 1 to 3, the member is
			/// value 573 + n.
			/// </summary>
			puissanceSpectre, 
			etatSpectre, 
			etat1Spectre, 
			etat2Spectre, 
			etat3Spectre, 
			seuilDegats, 
			spectredetect, 
			gameOver_spectre, 
			tooMuchDamages, 
			damagesIndispo, 
			/// <summary>
			/// Values 582 to 603 are xana-prefixed members. editionSpeciale takes 604, and the
			/// tv-prefixed members follow from 605.
			/// </summary>
			xanaMIB, 
			xanaTeacher, 
			xanaStudent, 
			xanaCriminal, 
			xanaCrows, 
			xanaRats, 
			xanaWolves, 
			xanaHornets, 
			xanaMonsterMat, 
			xanaMilitaryLaserSat, 
			xanaMeteore, 
			xanaHumanXanatif, 
			xanaNonHumanXanatif, 
			xanaPolymorphicClone, 
			xanaPoltergeist, 
			xanaZombification, 
			xanaWeatherDisaster, 
			xanaElectricSphere, 
			xanaClouds, 
			xanaToxicGaz, 
			xanaMagneticFieldOverload, 
			xanaPowerPlantOverload, 
			editionSpeciale, 
			/// <summary>
			/// Value 605, first of the 36 tv-prefixed members, which end at tvStreets (640).
			/// </summary>
			tvClassic, 
			tvMeteore, 
			tvWeatherDisaster, 
			tvElectricSphere, 
			tvToxicGaz, 
			tvPowerPlantOverload, 
			tvMIB, 
			tvTeacher, 
			tvStudent, 
			tvCriminal, 
			tvCrows, 
			tvWolves, 
			tvRats, 
			tvHornets, 
			tvLyokomonsters, 
			tvMilitaryLaserSat, 
			tvMagneticFieldOverload, 
			tvPaco, 
			tvCanteen, 
			tvPills, 
			tvJournal, 
			tvFoot, 
			tvWeather, 
			tvMoney, 
			tvConcert, 
			tvFiremen, 
			tvPolice, 
			tvPhones, 
			tvForest, 
			tvFood, 
			tvTrainStation, 
			tvHospital, 
			tvBus, 
			tvSwimmingPool, 
			tvSpace, 
			tvStreets, 
			follower, 
			destination, 
			stopFollow, 
			blocageInfo, 
			blocageInfoBase, 
			liberation, 
			/// <summary>
			/// Values 647 to 653 are the seven phoneBlock_ members. The part after the underscore
			/// is in lower or mixed case and must be matched exactly.
			/// </summary>
			phoneBlock_chantage, 
			phoneBlock_heuredecolle, 
			phoneBlock_potdecolle, 
			phoneBlock_convocation, 
			phoneBlock_sortiescolaire, 
			phoneBlock_partVacances, 
			phoneBlock_corveesmaison, 
			/// <summary>
			/// Value 654. xanaPowerPlantOverload (603) and tvPowerPlantOverload (610) are separate
			/// members with longer texts on the same subject.
			/// </summary>
			oneWordPowerPlant, 
			earthAttackMinimum, 
			progressionlog, 
			forum, 
			/// <summary>
			/// Value 658. askQuit (113) is a different member whose texts ask about skipping a
			/// tutorial, not about quitting. quitConfirm is the key whose row asks about leaving
			/// the game.
			/// </summary>
			quitConfirm, 
			hint, 
			loadingComplete, 
			clickToContinue, 
			targetUnreacheable, 
			activMoveClone, 
			/// <summary>
			/// Value 664. virt, virtV (197) and virtualization (8) are three separate members. A
			/// lookup must give the full name, because Enum.Parse does no prefix matching.
			/// </summary>
			virt, 
			decryptDejaStart, 
			procDevirtImpo, 
			AucunVirt, 
			/// <summary>
			/// Value 668. Inserting a member before the last one would move procVirtEnCours from
			/// 669 to 670. Only appending leaves every existing value unchanged.
			/// </summary>
			locEnCours, 
			/// <summary>
			/// Last member, value 669. Rows.Count is one more (670), so every declared member
			/// indexes inside the list. The closing brace sits on this line, so a member appended
			/// after this one needs a comma added here.
			/// </summary>
			procVirtEnCours}

		/// <summary>
		/// Position i holds the name of the rowIds member with value i: index 9 is "tour" and index
		/// 669 is "procVirtEnCours". The lookup methods below parse against the enum itself, not
		/// this array. So a rename needs the enum member, this entry and the first WordsRow
		/// argument changed together.
		/// </summary>
		public string[] rowNames = {
			"commandenonEntrer",
			"commandFalse",
			"commandeInutilisable",
			"commandeInutilisableJEU",
			"commandeInutilisableMISSION",
			"procedure",
			"procCorresp",
			"notransport",
			"virtualization",
			"tour",
			"territoire",
			"mvoice",
			"ouvert",
			"deja",
			"dejaMater",
			"dejaScan",
			"dejaScanVirt",
			"dejaReadyForDevirt",
			"isInDevirt",
			"autreScan",
			"complete",
			"disconnect",
			"connect",
			"init",
			"noinit",
			"activ",
			"desactiv",
			"dispo",
			"indispo",
			"indispoTourSps",
			"indispoVersion",
			"annuler",
			"commencer",
			"terminer",
			"selected",
			"selection",
			"found",
			"notfound",
			"locked",
			"unlocked",
			"localisee",
			"verbelocaliser",
			"verbeutilise",
			"enCours",
			"ctt3",
			"OuvreF",
			"CloseF",
			"bloqueEntreMonde",
			"IDphoneReconnu",
			"inversClim",
			"cooldownBonus",
			"pasTourReperee",
			"tourActivePar",
			"razScanSave",
			"razScanProgress",
			"nosectordisplay",
			"retour",
			"retourP",
			"mission_restart",
			"mission_next",
			"mission_resultats",
			"mission_resultat_win",
			"resultats",
			"gametime",
			"mostKilledMonster",
			"virtTotal",
			"nbXanatif",
			"nbDexanatif",
			"timelineCreated",
			"anomalyCaused",
			"lgPerdu",
			"lostLG",
			"dnaFusionComplete",
			"favoritesSector",
			"favoriteLG",
			"frontiereRescue",
			"mission_menu",
			"menuprincipal",
			"letVehicleOutside",
			"nomreadme",
			"campaignmode",
			"customgame",
			"quickgame",
			"help",
			"medias",
			"configurationGenerale",
			"configurationXanaAI",
			"configurationXanaLyoko",
			"configurationXanaEarth",
			"operatorSc",
			"othergames",
			"about",
			"siteOfficiel",
			"videos",
			"noreponse",
			"perduF",
			"materCodeShut",
			"materCode",
			"fullscreenonoff",
			"fullscreen",
			"difficulty",
			"aucun",
			"aucun_fem",
			"low",
			"low_fem",
			"normal",
			"normal_fem",
			"high",
			"high_fem",
			"veryhigh",
			"veryhigh_fem",
			"easy",
			"hard",
			"askQuit",
			"oui",
			"non",
			"quitter",
			"quitterp",
			"startGame",
			"codeTerreOblig",
			"connexionLyokoauto",
			"connexionCarthageauto",
			"sp",
			"aelitaOnLyoko",
			"costumes",
			"costumechoix_0",
			"costumechoix_1",
			"xanatified",
			"williamXana",
			"franzHopperAlive",
			"lyokoOnStartup",
			"garageSkidOnStartup",
			"skidbladnirOnStartup",
			"earthTroubles",
			"dnaFusion",
			"matercodeCarthage",
			"xanaAttackOnStartup",
			"xanaInitiative",
			"xanaReactivity",
			"xanaRandomMonster",
			"xanaDnaManipulation",
			"xanaVirtManipulation",
			"xanaVehicleManipulation",
			"xanaMonsterQuantity",
			"xanaReplikaQuantity",
			"xanaEarthAttacks",
			"xanaSectorAttacks",
			"xanaCoreAttacks",
			"xanaSkidbladnirAttacks",
			"xanaScyphozoaUse",
			"xanaGuardianUse",
			"xanaPolymorphUse",
			"xanaKolossusUse",
			"xanaKalamarUse",
			"xanaFirewallUse",
			"xanaDigitalSeaRise",
			"xanaDoubleTower",
			"saison",
			"configtype",
			"configgeneral",
			"configxana",
			"preferences",
			"options",
			"custom",
			"aleatoire",
			"peDesactiv",
			"peActiv",
			"sousTitre",
			"initTerminer",
			"desactiverPE",
			"aelitaException",
			"enCombatDevirtNO",
			"devirtmaxAtteint",
			"noVirtDevirtImp",
			"estEntréTour",
			"estArriveLimite",
			"unlockProgress",
			"lyokog",
			"monstres",
			"lyokoguerriers",
			"noVirt",
			"noScann",
			"scanBlocage",
			"scandeBlocage",
			"scanIndispo",
			"majIdentifiants",
			"ErreurCoord",
			"valuesError",
			"crd",
			"transfsave",
			"transfimpo",
			"notransf",
			"scannEnCours",
			"scanner",
			"scanned",
			"transferV",
			"scanV",
			"virtV",
			"infront",
			"Mperdu",
			"Mmater",
			"Mdemater",
			"pasVirt",
			"pasMater",
			"saveTransf",
			"ErrorNoVirtZone",
			"virtCible",
			"objDesactiveTour",
			"objLastChanceRTTP",
			"dnaFusedError",
			"controle",
			"totalTime",
			"adesactiver",
			"empecheXana",
			"valeurIncorrecte",
			"fAnomalieActiv",
			"fAnomalieDesactiv",
			"procTransfImpo",
			"procDevirtEnCours",
			"fTransitionOpen",
			"phoneNotOpen",
			"MdejaConducteur",
			"localInit",
			"localImpo",
			"localTerm",
			"rechercheEnCours",
			"search",
			"fermetureIndispo",
			"redimensionneIndispo",
			"reducImpo",
			"agrandImpo",
			"progIndispo",
			"foncIndispo",
			"erreurRVLPsec",
			"countdownDiffVirtImpo",
			"diffVirtNoRef",
			"fastdevirt",
			"secondes",
			"recherchePhone",
			"affichagePetro",
			"brouillagePhone",
			"debrouillagePhone",
			"desactiverInhib",
			"inhibDejaDesactives",
			"impoInhibActifs",
			"isEnRoute",
			"arriveUsine",
			"gameOver_meteorite",
			"indispoCond",
			"toucheConfig",
			"controleSatPasOuvert",
			"controleSatDejaDebloq",
			"bloquerperso",
			"blocageBus",
			"viensUsine",
			"retourneUsine",
			"isIndispo",
			"isIndispoFactoryScanners",
			"isIndispoMission",
			"inhibiteurs",
			"dna_confusion",
			"dna_melange",
			"dna_bugEarthCode",
			"dna_manquant",
			"dna_exchange",
			"dna_fusion",
			"dna_repair",
			"earthCode_repair",
			"needTheOtherLGAffected",
			"needsAnalyze",
			"dnaExchangeLimit",
			"dataBeingRetrieved",
			"dnaBeingRepaired",
			"dnaBeingExchanged",
			"bugEarthCodeBeingFixed",
			"dna_Repaired",
			"earthCode_Repaired",
			"dna_bugEarthCodeFix",
			"progression",
			"decryptage",
			"LGmanqueMelangeADN",
			"protectionInhib",
			"tourADN_pas_adapt",
			"pasDansTour",
			"tourKoImpo",
			"tropPassagers",
			"connexionSite",
			"newVersionAV",
			"NOnewVersionAV",
			"connexionEchec",
			"erreurMat_generic",
			"erreurMat_passage",
			"erreurMat_upTour",
			"upVcalibrage",
			"uneSeuleRechargeFleches",
			"devirtImpoParalyser",
			"ImpoXanatif",
			"ImpoInconscient",
			"ImpoTransporteur",
			"ImpoAdn",
			"cloneErreur",
			"cloneErreur2",
			"cloneCreate",
			"cloneTempsEcouler",
			"cloneIA",
			"connexionLyoko",
			"autoconnexionLyoko",
			"autoconnexionCv",
			"attackUnavailable",
			"blocChute",
			"blocPassagerSur",
			"blocConduitPar",
			"blocConfusion",
			"blocGel",
			"blocXanaControl",
			"blocSuperSmoke",
			"blocParalysie",
			"blocTransporteur",
			"blocAttendsDevirt",
			"blocInconscient",
			"blocExchangeDNA",
			"blocWaitExchangeDNA",
			"alreadyOccupiedExchange",
			"alreadyOccupiedRepair",
			"blocWaitForOtherLG_DNA",
			"blocRepairsDNA",
			"blocRetrieveData",
			"cancelCorrection",
			"cancelExchange",
			"stopRetrieveData",
			"rassemblementAC",
			"lockAC",
			"sortirT",
			"entrerT",
			"activerClef",
			"extremeTerritoire",
			"noTowerSelected",
			"towerActivationNeeded",
			"noScannerAvailable",
			"noScannerSelected",
			"depowerScannerImpoPeople",
			"powerScanner",
			"depowerScanner",
			"territoireDejaCree",
			"manqueEnergieProgOFF",
			"energieRestante",
			"pasAssezEnergie",
			"configTransfertTour",
			"noEnergyToRecup",
			"planifReconstruction",
			"ImpoplanifReconstructionAbsente",
			"debutReconstructionLyoko",
			"reconstr",
			"decryptDejaEffect",
			"aucuneTourForDecrypt",
			"journalPasPret",
			"doubleActivationImpo",
			"xanadesactive",
			"tour_control_SansAelita",
			"intelligence",
			"idUniversel",
			"limitedAccess",
			"passage",
			"gameOver_dataStolen",
			"gameOver_explosion",
			"gameOver_xanaClefsLyoko",
			"affReseauImpo",
			"devMortelle",
			"devMortelle1",
			"connexionLyokoNeeded",
			"impoInDestruct",
			"garageSkid",
			"arena",
			"clef",
			"coeurLyoko",
			"interfaceXana",
			"polesud",
			"polenord",
			"ascenseur",
			"tunnelTerritoire",
			"impomonterVehicule_carTour",
			"impomonterVehicule_carBougeTour",
			"vehiculesTousPris",
			"backUpVehicle",
			"backUpVehicleDESCR",
			"descendre",
			"monter",
			"ouvertureArenaGauche",
			"ouvertureArenaDroite",
			"labyrintheStart",
			"labyrintheStop",
			"labyrintheFermeture",
			"labyrintheResolu",
			"estArriveClef",
			"activeClef",
			"clefImpo",
			"estArriveInterface",
			"interrompreInterface",
			"connecterInterface",
			"connexionInterface",
			"interruptionInterface",
			"terminerInterface",
			"impoInterfaceUtilisation",
			"carthageVirtLimit",
			"codesADNvol",
			"codesADNvolSuite",
			"codesADNrecupere",
			"tunneldef",
			"tunnelpasdef",
			"ouvertArenaImpo",
			"ouvertImpossibleCouloir",
			"ouvertImpossibleLabyrinthe",
			"rebootImpoTime",
			"fermeAutoFconnexioncvLink",
			"tourutilisee",
			"kiwi_help",
			"kiwi_news",
			"kiwi_forumfr",
			"kiwi_fb",
			"kiwi_ask",
			"kiwi_videos",
			"kiwi_faq",
			"kiwi_bugreport",
			"loading",
			"creerPar",
			"credits_createdBy",
			"credits_basedOn",
			"credits_thanksBeta",
			"credits_thanksTranslators",
			"credits_thanksAnonymous",
			"credits_thanksSpecial",
			"credits_staffCL",
			"newspage",
			"facebookpage",
			"trailer",
			"socialNetwork",
			"quality",
			"motionBlur",
			"camSensibility",
			"superComputerBGNoise",
			"resetAll",
			"screenFolder",
			"screenshot",
			"fermeImpoDevirtEnCours",
			"fermeTransportImpo",
			"fermeTransportAuto",
			"fermeLinkAuto",
			"transpImpoSurface",
			"transpImpoCarthage",
			"ADNstate_supersmoke",
			"ADNstate_poison",
			"ADNstate_gel",
			"ADNstate_confus",
			"ADNstate_triplicata",
			"state_inconscient",
			"supervitesseImpo",
			"supervitesse",
			"conducteur",
			"passager",
			"pasapas",
			"victoire",
			"defaite",
			"egalite",
			"combat",
			"attenteTour",
			"attenteCombat",
			"debutCombat",
			"tempsCombat",
			"codeLyoko",
			"codeEarth",
			"retrieveData",
			"connectData",
			"analyzeDNA",
			"exchangeDNA",
			"repairDNA",
			"repairEarthCode",
			"dnaAnalyzed",
			"destroySector",
			"envoyerVisuel",
			"envoyerVisuel_description",
			"envoyerVisuel_fallError",
			"visuelAelitaImpo",
			"towerInteriorNotAvailable",
			"materialiserCocon",
			"materialiserCocon_description",
			"materialiserPlateforme",
			"materialiserPlateforme_description",
			"modeAutoDefense",
			"modeAutoDefense_description",
			"devImpoAelita",
			"testDejaCommencer",
			"changeS",
			"monterT",
			"descendreT",
			"trackLost",
			"emplacements",
			"entities",
			"overvehicule",
			"strategies",
			"avoidfights",
			"actions",
			"noAction",
			"exeAction",
			"agirTourImpoIsKo",
			"manqueAP",
			"manqueChargement",
			"actionPoint",
			"healPoint",
			"devierAtk",
			"att_normale_name",
			"att_puissante_name",
			"att_massive_name",
			"att_speciale_name",
			"att_normale_description",
			"att_puissante_description",
			"att_massive_description",
			"att_normale_aelita",
			"att_massive_aelita",
			"att_speciale_aelita",
			"att_speciale_aelita_description",
			"att_normale_odd",
			"att_massive_odd",
			"att_speciale_odd",
			"att_speciale_odd_description",
			"att_normale_ulrich",
			"att_massive_ulrich",
			"att_speciale_ulrich",
			"att_speciale_ulrich_description",
			"att_normale_yumi",
			"att_massive_yumi",
			"att_speciale_yumi",
			"att_speciale_yumi_description",
			"att_normale_william",
			"att_massive_william",
			"att_speciale_william",
			"att_speciale_william_description",
			"att_normale_krabe",
			"att_massive_krabe",
			"att_speciale_krabe",
			"att_normale_kankrelat",
			"att_massive_kankrelat",
			"att_normale_megatank",
			"att_massive_megatank",
			"att_normale_frolion",
			"att_massive_frolion",
			"att_normale_block",
			"att_massive_block",
			"att_speciale_block",
			"att_normale_tarentule",
			"att_massive_tarentule",
			"att_normale_manta",
			"att_puissante_manta",
			"att_massive_manta",
			"att_normale_manta_noire",
			"att_massive_manta_noire",
			"att_normale_rampant",
			"att_massive_rampant",
			"att_normale_kolosse",
			"att_puissante_kolosse",
			"att_massive_kolosse",
			"att_speciale_kolosse",
			"comboUltime",
			"comboUltimeDESCR",
			"comboDegats",
			"coupCritique",
			"bonusDegats",
			"sacrifice",
			"sacrificeDESCR",
			"noTowerActionOnFollow",
			"stopFollow2",
			"rttpTooClose",
			"lastAttackNotResolved",
			"puissanceSpectre",
			"etatSpectre",
			"etat1Spectre",
			"etat2Spectre",
			"etat3Spectre",
			"seuilDegats",
			"spectredetect",
			"gameOver_spectre",
			"tooMuchDamages",
			"damagesIndispo",
			"xanaMIB",
			"xanaTeacher",
			"xanaStudent",
			"xanaCriminal",
			"xanaCrows",
			"xanaRats",
			"xanaWolves",
			"xanaHornets",
			"xanaMonsterMat",
			"xanaMilitaryLaserSat",
			"xanaMeteore",
			"xanaHumanXanatif",
			"xanaNonHumanXanatif",
			"xanaPolymorphicClone",
			"xanaPoltergeist",
			"xanaZombification",
			"xanaWeatherDisaster",
			"xanaElectricSphere",
			"xanaClouds",
			"xanaToxicGaz",
			"xanaMagneticFieldOverload",
			"xanaPowerPlantOverload",
			"editionSpeciale",
			"tvClassic",
			"tvMeteore",
			"tvWeatherDisaster",
			"tvElectricSphere",
			"tvToxicGaz",
			"tvPowerPlantOverload",
			"tvMIB",
			"tvTeacher",
			"tvStudent",
			"tvCriminal",
			"tvCrows",
			"tvWolves",
			"tvRats",
			"tvHornets",
			"tvLyokomonsters",
			"tvMilitaryLaserSat",
			"tvMagneticFieldOverload",
			"tvPaco",
			"tvCanteen",
			"tvPills",
			"tvJournal",
			"tvFoot",
			"tvWeather",
			"tvMoney",
			"tvConcert",
			"tvFiremen",
			"tvPolice",
			"tvPhones",
			"tvForest",
			"tvFood",
			"tvTrainStation",
			"tvHospital",
			"tvBus",
			"tvSwimmingPool",
			"tvSpace",
			"tvStreets",
			"follower",
			"destination",
			"stopFollow",
			"blocageInfo",
			"blocageInfoBase",
			"liberation",
			"phoneBlock_chantage",
			"phoneBlock_heuredecolle",
			"phoneBlock_potdecolle",
			"phoneBlock_convocation",
			"phoneBlock_sortiescolaire",
			"phoneBlock_partVacances",
			"phoneBlock_corveesmaison",
			"oneWordPowerPlant",
			"earthAttackMinimum",
			"progressionlog",
			"forum",
			"quitConfirm",
			"hint",
			"loadingComplete",
			"clickToContinue",
			"targetUnreacheable",
			"activMoveClone",
			"virt",
			"decryptDejaStart",
			"procDevirtImpo",
			"AucunVirt",
			"locEnCours",
			"procVirtEnCours"
		};

		/// <summary>
		/// Filled by the constructor in rowIds order, so Rows[(int)id] is the row for id, and Count
		/// ends at 670. The field initializer runs before the constructor body, so the list already
		/// exists when the first Add is made.
		/// </summary>
		public List<WordsRow> Rows = new List<WordsRow>();

		// Inits the rows
		private Words()
		{
			// Index 0, paired with rowIds.commandenonEntrer. Lookups reach a row by position only
			// and never read the key string passed first here. Keeping that string equal to the
			// enum name is therefore up to whoever edits the table.
			Rows.Add(new WordsRow("commandenonEntrer", "commande non entrée", "command not typed", "comando non inserito", "comando no introducido", "nie wprowadzono komendy", "comando não inserido"));
			Rows.Add(new WordsRow("commandFalse", "commande inconnue", "unknown command", "comando errato", "comando desconocido", "nieznana komenda", "comando desconhecido"));
			Rows.Add(new WordsRow("commandeInutilisable", "MSGnondefini", "undefinedMSG", "MSGnondefinito", "Mensaje no definido", "niezdefiniowana MSG", "mensagem não definida"));
			Rows.Add(new WordsRow("commandeInutilisableJEU", "commande indisponible dans ce mode de jeu", "command unavailable in this game mode", "comando inutilizzabile in questa modalità", "comando no disponible en este modo", "komenda niedostępna w tym trybie gry", "comando indisponível neste modo de jogo"));
			Rows.Add(new WordsRow("commandeInutilisableMISSION", "commande indisponible dans cette mission", "command unavailable in this mission", "comando inutilizzabile in questa missione", "comando no disponible en esta misión", "komenda niedostępna w tej misji", "comando indisponínel nesta missão"));
			// Index 5. All six texts are the same abbreviation, so every language returns "proc."
			// for this key.
			Rows.Add(new WordsRow("procedure", "proc.", "proc.", "proc.", "proc.", "proc.", "proc."));
			Rows.Add(new WordsRow("procCorresp", "proc. correspondante", "corresponding proc.", "proc. corrispondente", "proc. correspondiente", "proc. odpowiadająca", "proc correspondente"));
			Rows.Add(new WordsRow("notransport", "aucun véhicule", "no vehicle", "nessun veicolo", "sin vehículo", "brak pojazdu", "sem veículo"));
			Rows.Add(new WordsRow("virtualization", "en cours", "virt.", "virt.", "virt.", "virt.", "virt."));
			// Index 9. Italian, Spanish and Portuguese share the same word "torre". Texts may
			// repeat across languages and across rows, because rows are told apart only by key and
			// position.
			Rows.Add(new WordsRow("tour", "tour", "tower", "torre", "torre", "wieża", "torre"));
			Rows.Add(new WordsRow("territoire", "territoire", "sector", "settore", "sector", "sektor", "setor"));
			Rows.Add(new WordsRow("mvoice", "voix", "voice", "voce", "voz", "głos", "voz"));
			// Index 12. Several texts mark gender with a bracketed ending, as in "ouvert(e)" or
			// "aperto(a)". The Spanish texts in the rows after it use a slash form such as
			// "escaneado/a". Strings are returned exactly as stored.
			Rows.Add(new WordsRow("ouvert", "ouvert(e)", "opened", "aperto(a)", "abierto", "otwarte", "aberto"));
			Rows.Add(new WordsRow("deja", "déjà", "already", "già", "ya", "już", "já"));
			Rows.Add(new WordsRow("dejaMater", "déjà materialisé", "already materialized", "già materializzato", "ya materializado", "już\u00A0zmaterializowano", "já materealizado"));
			Rows.Add(new WordsRow("dejaScan", "déjà scanné", "already scanned", "già scannerizzato", "ya está escaneado/a", "już zeskanowano", "já escaneado(a)"));
			Rows.Add(new WordsRow("dejaScanVirt", "déjà scanné(e) et virtualisé(e)", "already scanned and virtualized", "è già stato scansionato e virtualizzato", "ya está escaneado/a y virtualizado/a", "już zeskanowano i zwirtualizowano", "já escaneado(a) e virtualizado(a)"));
			Rows.Add(new WordsRow("dejaReadyForDevirt", "est déjà prêt(e) à la dévirtualisation", "is already ready for devirt.", "è già pronto per la devirt.", "ya está listo/a para la desvirt.", "jest już gotowy(a) do dewirtualizacji", "já está pronto(a) para a desvirtualização"));
			Rows.Add(new WordsRow("isInDevirt", "actuellement en dévirt.", "currently in devirt.", "attualmente in devirt.", "actualmente en desvirt.", "w trakcie dewirtualizacji", "atualmente em desvirt."));
			Rows.Add(new WordsRow("autreScan", "autre scan déjà en cours", "another scan already ongoing", "è già\u00A0in corso un'altra scansione", "ya hay otro escaneo en curso", "inne skanowanie w toku", "há outro escaneamento em andamento"));
			// Index 20. terminer at 33 holds a close English word, "completed". The two rows are
			// separate, and a caller gets whichever key it names.
			Rows.Add(new WordsRow("complete", "completé(e)", "complete", "completato(a)", "completado/a", "gotowe", "completado(a)"));
			Rows.Add(new WordsRow("disconnect", "déconnecté(e)", "disconnected", "disconnesso(a)", "desconectado/a", "rozłączono", "desconectado(a)"));
			Rows.Add(new WordsRow("connect", "connecté(e)", "connected", "connesso(a)", "conectado/a", "połączono", "conectado(a)"));
			Rows.Add(new WordsRow("init", "initialisé(e)", "initialized", "inizializzato(a)", "inicializado/a", "zainicjonowano", "inicializado(a)"));
			Rows.Add(new WordsRow("noinit", "non initialisé(e)", "not initialized", "non inizializzato(a)", "no inicializado/a", "nie zainicjonowano", "não inicializado(a)"));
			// Index 25. The Polish texts here and at 26 write the gender mark as "(o)" after a
			// space. The Polish text at 26 also ends with a trailing space, which the returned
			// string keeps.
			Rows.Add(new WordsRow("activ", "activé(e)", "enabled", "attivato(a)", "activado/a", "włączone (o)", "ativado(a)"));
			Rows.Add(new WordsRow("desactiv", "desactivé(e)", "disabled", "disattivato(a)", "desactivado/a", "wyłączone (o) ", "desativado(a)"));
			Rows.Add(new WordsRow("dispo", "disponible", "available", "disponibile", "disponible", "dostępny", "disponível"));
			Rows.Add(new WordsRow("indispo", "indisponible", "unavailable", "non disponibile", "no disponible", "niedostępny", "indisponível"));
			// Index 29. Long phrases sit in their own row instead of being assembled from shorter
			// rows such as tour (9). Changing the tour wording leaves this text as it is.
			Rows.Add(new WordsRow("indispoTourSps", "manque tour assignée au superscan", "missing assignated tower on superscan", "assegnamento torre nel superscanner mancante", "falta torre asignada en el superescáner", "brak przypisanej wieży w superskanie", "não há uma torre não atribuída no superescaner"));
			Rows.Add(new WordsRow("indispoVersion", "disponible dans une future version de l'IFSCL", "available in a future version of the IFSCL", "disponibile in una versione futura dell'IFSCL", "disponible en futuras versiones de la IFSCL", "dostępne w przyszłych wersjach IFSCL", "disponível em uma futura versão do IFSCL"));
			// Index 31. The key annuler reads like a verb, but the texts are past participles. The
			// caller gets the stored words, not a form chosen by the key's meaning.
			Rows.Add(new WordsRow("annuler", "annulé(e)", "cancelled", "annullato(a)", "cancelado/a", "anulowano", "cancelado(a)"));
			Rows.Add(new WordsRow("commencer", "commencé(e)", "started", "iniziato(a)", "iniciado/a", "rozpoczęte", "iniciado(a)"));
			Rows.Add(new WordsRow("terminer", "terminé(e)", "completed", "terminato(a)", "finalizado/a", "zakończono", "completo(a)"));
			Rows.Add(new WordsRow("selected", "sélectionné(e)", "selected", "selezionato(a)", "seleccionado/a", "wybrano", "selecionado(a)"));
			Rows.Add(new WordsRow("selection", "sélection", "selection", "selezione", "selección", "wybór", "seleção"));
			Rows.Add(new WordsRow("found", "trouvé(e)", "found", "trovato(a)", "encontrado/a", "znaleziono", "encontrado(a)"));
			Rows.Add(new WordsRow("notfound", "non trouvé(e)", "not found", "non trovato(a)", "no encontrado/a", "nie znaleziono", "não encontrado(a)"));
			Rows.Add(new WordsRow("locked", "bloqué(e)", "locked", "bloccato(a)", "bloqueado/a", "zablokowano", "bloqueado(a)"));
			Rows.Add(new WordsRow("unlocked", "débloqué(e)", "unlocked", "sbloccato(a)", "desbloqueado/a", "odblokowano", "desbloqueado(a)"));
			// Index 40. The key reads like a French participle, while the English text is "spot".
			// The table stores each language's chosen wording rather than anything derived from
			// the key.
			Rows.Add(new WordsRow("localisee", "repéré(e)", "spot", "identificato(a)", "identificado/a", "zidentyfikowano", "identificado(a)"));
			Rows.Add(new WordsRow("verbelocaliser", "localiser", "locate", "localizza", "localizar", "lokalizuj", "localizar"));
			Rows.Add(new WordsRow("verbeutilise", "utilise", "uses", "usa", "usa", "użycia", "utiliza"));
			Rows.Add(new WordsRow("enCours", "en cours", "ongoing", "in corso", "en curso", "w trakcie", "em andamento"));
			// Index 44, keyed by ctt3. The texts are ordinary words that the key does not hint at,
			// so this row must be read to know what a call returns.
			Rows.Add(new WordsRow("ctt3", "reprendre", "return", "riprendi", "reanudar", "powrót", "retornar"));
			Rows.Add(new WordsRow("OuvreF", "ouverture fenêtre", "opening window", "apertura finestra", "abriendo ventana", "otwieranie okna", "abrindo janela"));
			Rows.Add(new WordsRow("CloseF", "fermeture fenêtre", "closing window", "chiusura finestra", "cerrando ventana", "zamykanie okna", "fechando janela"));
			// Index 47. The comma inside each text belongs to the string literal and does not
			// separate arguments, so the row still gets exactly seven arguments: the key and six
			// texts.
			Rows.Add(new WordsRow("bloqueEntreMonde", "bloqué(e) entre les mondes, trouve de la puissance mémoire", "locked between two worlds, more memory needed", "bloccato(a) tra i due mondi, richiesta energia della memoria", "atrapado entre dos mundos - se necesita más memoria", "zablokowano pomiędzy światami z powodu braku pamięci", "preso entre dois mundos, necessário mais memória"));
			Rows.Add(new WordsRow("IDphoneReconnu", "identité reconnue : paramètres", "recognized identity: parameters", "identità riconosciuta : parametri", "identidad reconocida: parámetros", "tożsamość rozpozanana: parameters", "identidade reconhecida: parâmetros"));
			Rows.Add(new WordsRow("inversClim", "refroidissement inversé", "cooldown inverted", "raffreddamento inverso", "refrigeración invertida", "chłodzenie odwrócone", "resfriamento invertido"));
			Rows.Add(new WordsRow("cooldownBonus", "refroidiss.bonus", "cooldown.bonus", "raffredd. bonus", "bonus.refr.", "bonus.chłodzenia", "resfriação bônus"));
			Rows.Add(new WordsRow("pasTourReperee", "aucune tour activée repérée", "no activated tower identified", "nessuna torre attiva identificata", "no se han encontrado torres activadas", "niezidentyfikowano żadnej aktywnej wieży", "não foi detectada nenhuma torre ativada"));
			Rows.Add(new WordsRow("tourActivePar", "tour activée par", "tower activated by", "torre attivata da", "torre activada por", "wieża została aktywowana przez", "torre ativado por"));
			Rows.Add(new WordsRow("razScanSave", "raz transferts sauvegardés", "reset transfers saved", "reset salvataggi di trasferimento", "reiniciar transmisiones guardadas", "zresetowano zapisane transfery", "reiniciar transferências salvas"));
			Rows.Add(new WordsRow("razScanProgress", "raz scans en cours", "reset current scans", "reset scansioni in corso", "reiniciar escaneos guardados", "zresetowano aktualne skany", "reiniciar escaners atuais"));
			Rows.Add(new WordsRow("nosectordisplay", "aucun territoire à afficher", "no sector to display", "nessun settore da mostrare", "ningún sector que mostrar", "brak sektora do wyświetlenia", "sem setor para mostrar"));
			// Index 56. "retour" returns the short back label; retourP at 57 returns the longer
			// back-to-the-game phrase.
			Rows.Add(new WordsRow("retour", "retour", "back", "indietro", "atrás", "wróć", "retornar"));
			Rows.Add(new WordsRow("retourP", "retour au jeu", "back to the game", "ritorna al gioco", "volver al juego", "powrót do gry", "retornar ao jogo"));
			Rows.Add(new WordsRow("mission_restart", "recommencer", "restart", "riavvia", "reiniciar", "zrestartuj", "reiniciar"));
			Rows.Add(new WordsRow("mission_next", "mission suivante", "next mission", "prossima missione", "siguiente misión", "następna misja", "próxima missão"));
			// Index 60. The key mentions results, but every text here says the mission failed;
			// index 61 (mission_resultat_win) holds the success phrase. Callers get the text of
			// the key they pass, whatever its name suggests.
			Rows.Add(new WordsRow("mission_resultats", "échec de la mission", "mission failed", "missione fallita", "misión fallida", "misja zakończona niepowodzeniem", "missão fracassada"));
			Rows.Add(new WordsRow("mission_resultat_win", "mission réussie", "mission completed", "missione completata", "misión completada", "misja wykonana", "missão completa"));
			Rows.Add(new WordsRow("resultats", "resultats", "results", "risultati", "resultados", "wyniki", "resultados"));
			Rows.Add(new WordsRow("gametime", "temps de jeu", "game time", "tempo di gioco", "tiempo de juego", "czas gry", "tempo de jogo"));
			Rows.Add(new WordsRow("mostKilledMonster", "monstre le plus détruit", "most killed monster", "mostri più uccisi", "monstruo derrotado más veces", "najczęściej zabijany potwór", "monstro derrotado mais vezes"));
			Rows.Add(new WordsRow("virtTotal", "virtualisations", "virtualizations", "virtualizzazioni", "virtualizaciones", "wirtualizacje", "virtualizações"));
			// Index 66, with nbDexanatif at 67. The two texts differ by a prefix in every
			// language, but they are separate rows, so editing one does not change the other.
			Rows.Add(new WordsRow("nbXanatif", "xanatifications", "xanafications", "xanificazioni", "xanificaciones", "xanafikacje", "xanificações"));
			Rows.Add(new WordsRow("nbDexanatif", "dexanatifications", "dexanafications", "dexanificazioni", "dexanificaciones", "dexanafikacje", "desxanificações"));
			Rows.Add(new WordsRow("timelineCreated", "lignes temporelles crées", "timelines created", "linee temporali create", "líneas temporales creadas", "stworzone linie czasu", "linhas temporais criadas"));
			Rows.Add(new WordsRow("anomalyCaused", "anomalies", "anomalies", "anomalie", "anomalías", "anomalie", "anomalias"));
			// Index 70 holds the singular phrase and index 71 (lostLG) the plural. The key names
			// follow different patterns, so neither can be derived from the other.
			Rows.Add(new WordsRow("lgPerdu", "lyokoguerrier perdu", "lyokowarrior lost", "guerriero lyoko perso", "Guerrero de Lyoko perdido", "wojownik lyoko zaginął", "guerreiro de lyoko perdido"));
			Rows.Add(new WordsRow("lostLG", "lyokoguerriers perdus", "lyokowarriors lost", "guerrieri lyoko persi", "Guerreros de Lyoko perdidos", "utraceni wojownicy Lyoko", "guerreiros de lyoko perdidos"));
			Rows.Add(new WordsRow("dnaFusionComplete", "fusion adn complète", "dna fusion is complete", "fusione DNA completata", "fusión de ADN completada", "fuzja DNA zakończona", "fusão de DNA completa"));
			Rows.Add(new WordsRow("favoritesSector", "secteur préféré", "favorite sector", "settore preferito", "sector favorito", "ulubiony sektor", "setor favorito"));
			Rows.Add(new WordsRow("favoriteLG", "lyokoguerrier préféré", "favorite lyokowarrior", "guerriero lyoko preferito", "Guerrero de Lyoko favorito", "ulubiony wojownik Lyoko", "guerreiro de lyoko favorito"));
			Rows.Add(new WordsRow("frontiereRescue", "sauvetage frontière", "frontier rescue", "salvataggi dalla frontiera", "rescates de la frontera", "powroty z otchłani", "resgate da fronteira"));
			Rows.Add(new WordsRow("mission_menu", "retour au menu", "back to menu", "torna al menu", "volver al menú", "powrót do menu", "voltar ao menu"));
			Rows.Add(new WordsRow("menuprincipal", "menu principal", "main menu", "menu principale", "menú principal", "menu główne", "menu principal"));
			Rows.Add(new WordsRow("letVehicleOutside", "vous devez laisser le vehicule hors de la tour", "you must let the vehicle outside the tower", "devi lasciare il veicolo fuori dalla torre", "debes dejar tu vehículo fuera de la torre", "musisz wyprowadzić pojazd z wieży", "você deve deixar o veículo fora da torre"));
			Rows.Add(new WordsRow("nomreadme", "Comment jouer", "How to play", "Come giocare", "Cómo jugar", "Jak grać", "como jogar"));
			Rows.Add(new WordsRow("campaignmode", "campagne", "campaign", "campagna", "campaña", "kampania", "campanha"));
			Rows.Add(new WordsRow("customgame", "partie personnalisée", "custom game", "partita personalizzata", "partida personalizada", "gra dowolna", "partida personalizada"));
			Rows.Add(new WordsRow("quickgame", "partie rapide", "quick game", "partita rapida", "partida rápida", "szybka gra", "partida rápida"));
			Rows.Add(new WordsRow("help", "aide", "help", "aiuto", "ayuda", "pomoc", "ajuda"));
			// Index 84. medias and videos (93) have near-identical texts that differ in
			// capitalisation, "videos" against "Videos", so choosing between the keys changes the
			// casing shown.
			Rows.Add(new WordsRow("medias", "videos", "videos", "video", "vídeos", "wideo", "videos"));
			Rows.Add(new WordsRow("configurationGenerale", "configuration générale", "general config", "configurazione generale", "configuración general", "ustawienia ogólne", "configurações gerais"));
			Rows.Add(new WordsRow("configurationXanaAI", "configuration ia xana", "xana ai config", "configurazione ia xana", "Configuración IA XANA", "ustawienia SI xany", "configurações ia xana"));
			Rows.Add(new WordsRow("configurationXanaLyoko", "configuration xana-lyoko", "xana-lyoko config", "configurazione xana-lyoko", "Configuración XANA-Lyoko", "ustawienia xany - lyoko", "configurações xana-lyoko"));
			Rows.Add(new WordsRow("configurationXanaEarth", "configuration xana-terrestre", "xana-earth config", "configurazione xana-terra", "Configuración XANA-Tierra", "ustawienia xany - ziemia", "configurações xana-terra"));
			// Index 89. The English and Polish texts are the same word, and so are the Spanish and
			// Portuguese ones. Equal texts in different language slots are normal in this table.
			Rows.Add(new WordsRow("operatorSc", "opérateur", "operator", "operatore", "operador", "operator", "operador"));
			Rows.Add(new WordsRow("othergames", "Autres créations", "Other creations", "Altri Creazioni", "Otras creaciones", "Inne treści", "outras criações"));
			Rows.Add(new WordsRow("about", "à propos de cette version...", "about this version...", "di questa versione...", "sobre esta versión...", "o tej wersji...", "sobre esta versão"));
			Rows.Add(new WordsRow("siteOfficiel", "Site Officiel", "Official website", "sito ufficiale", "Página oficial", "Oficjalna strona", "site oficial"));
			Rows.Add(new WordsRow("videos", "Videos", "Videos", "Video", "Vídeos", "Wideo", "videos"));
			Rows.Add(new WordsRow("noreponse", "pas de réponse", "no reply", "nessuna risposta", "sin respuesta", "brak odpowiedzi", "sem resposta"));
			Rows.Add(new WordsRow("perduF", "est dans la frontière entre le monde virtuel et réel", "is in the frontier between the virtual and the real world", "è nella frontiera tra il mondo virtuale e quello reale", "está en la frontera entre el mundo virtual y el real", "jest na pograniczu świata wirtualnego i realnego", "está na fronteira entre o mundo virtual e o real"));
			Rows.Add(new WordsRow("materCodeShut", "correction matercode interrompue", "matercode correction interrupted", "correzione codice di materializzazione interrotta", "corrección del código de materialización interrumpida", "korekta kodu materializacyjnego przerwana", "correção do código de materialização interrompida"));
			Rows.Add(new WordsRow("materCode", "codes de materialisation", "materialization's codes", "codice di materializzazione", "códigos de materialización", "kody materializacyjne", "códigos de materealização"));
			// Index 98. The slash in "on/off" is an ordinary character in a C# string and needs no
			// escape; only backslashes and double quotes do.
			Rows.Add(new WordsRow("fullscreenonoff", "plein écran on/off", "fullscreen on/off", "schermo intero on/off", "pantalla completa on/off", "pełen ekran on/off", "tela cheia on/off"));
			Rows.Add(new WordsRow("fullscreen", "plein écran", "fullscreen", "schermo intero", "pantalla completa", "pełen ekran", "tela cheia"));
			Rows.Add(new WordsRow("difficulty", "difficulté", "difficulty", "difficoltà", "dificultad", "poziom trudności", "dificuldade"));
			// Index 101, first of the five gender pairs that end at 110. In English both forms of
			// each pair are the same word, such as "none" at 101 and 102, so the pairs differ only
			// in languages that inflect.
			Rows.Add(new WordsRow("aucun", "aucun", "none", "nessuno", "ninguno", "żaden", "nenhum"));
			Rows.Add(new WordsRow("aucun_fem", "aucune", "none", "nessuna", "ninguna", "żadna", "nenhuma"));
			Rows.Add(new WordsRow("low", "faible", "low", "basso", "bajo", "niski", "baixo"));
			Rows.Add(new WordsRow("low_fem", "faible", "low", "basso", "baja", "niska", "baixa"));
			Rows.Add(new WordsRow("normal", "normal", "normal", "normale", "medio", "normalny", "médio"));
			Rows.Add(new WordsRow("normal_fem", "normale", "normal", "normale", "media", "normalna", "média"));
			Rows.Add(new WordsRow("high", "élevé", "high", "alto", "alto", "wysoki", "alto"));
			Rows.Add(new WordsRow("high_fem", "élevée", "high", "alto", "alta", "wysoka", "alta"));
			Rows.Add(new WordsRow("veryhigh", "très élevé", "very high", "molto alto", "muy alto", "bardzo wysoki", "muito alto"));
			Rows.Add(new WordsRow("veryhigh_fem", "très élevée", "very high", "molto alto", "muy alta", "bardzo wysoka", "muito alta"));
			// Index 111, with hard at 112. Neither has a _fem form, so each language offers one
			// text only.
			Rows.Add(new WordsRow("easy", "facile", "easy", "semplice", "fácil", "latwy", "fácil"));
			Rows.Add(new WordsRow("hard", "difficile", "hard", "difficile", "dificil", "trudny", "difícil"));
			// Index 113. The Spanish text opens with ¿. The French and English texts keep a space
			// before the final question mark, and each string is returned as written.
			Rows.Add(new WordsRow("askQuit", "êtes vous sûr de ne pas vouloir voir ce tutoriel ?", "are you sure you do not want to see this tutorial ?", "sei sicuro di non voler vedere il tutorial?", "¿Seguro que no quieres ver este tutorial?", "Czy na pewno nie chcesz zobaczyć tego tutoriala?", "você tem certeza qe não quer ver este tutorial?"));
			Rows.Add(new WordsRow("oui", "oui", "yes", "si", "Sí", "tak", "sim"));
			Rows.Add(new WordsRow("non", "non", "no", "no", "No", "nie", "não"));
			Rows.Add(new WordsRow("quitter", "quitter", "quit", "chiudi", "cerrar", "wyjdź", "sair"));
			Rows.Add(new WordsRow("quitterp", "quitter la partie", "quit game", "chiudi gioco", "cerrar partida", "wyjdź z aktualnej rozgrywki", "sair da partida"));
			// Index 118. Its French text "commencer" is also the key of row 32, whose texts mean
			// "started". Keys and texts are unrelated, and GetRow("commencer") returns row 32, not
			// this one.
			Rows.Add(new WordsRow("startGame", "commencer", "start", "avvio", "empezar", "start", "começar"));
			Rows.Add(new WordsRow("codeTerreOblig", "code terre obligatoire", "earth code compulsory", "codice terra obbligatorio", "código tierra obligatorio", "wymagany kod ziemia", "código terra obrigatório"));
			Rows.Add(new WordsRow("connexionLyokoauto", "connexion Lyoko auto", "auto Lyoko Connection", "Auto-connessione a Lyoko", "conexión automática con lyoko", "automatyczne połączenie z Lyoko", "conexão automática com Lyoko"));
			Rows.Add(new WordsRow("connexionCarthageauto", "connexion carthage auto", "auto Carthage Connection", "Auto-connessione a Cartagine", "conexión automática con sector 5", "automatyczne połączenie z Kartaginą", "conexão automática com Cartago"));
			// Index 122. The two-letter key gives no hint of the texts, which name an automatic
			// superscan in each language.
			Rows.Add(new WordsRow("sp", "auto-superscan", "auto superscan", "auto-superscanner", "superescáner automático", "automatyczny superskan", "superescaner automática"));
			Rows.Add(new WordsRow("aelitaOnLyoko", "Aelita sur Lyoko", "aelita on lyoko", "aelita è a lyoko", "aelita en lyoko", "aelita w Lyoko", "aelita em lyoko"));
			Rows.Add(new WordsRow("costumes", "costumes", "costumes", "vestiti", "trajes", "stroje", "trajes"));
			// Index 125, with 126 next. Both rows write season numbers as digits inside the texts;
			// no value in code supplies them.
			Rows.Add(new WordsRow("costumechoix_0", "saisons 1,2,3", "seasons 1,2,3", "stagioni 1,2,3", "temporadas 1, 2, 3", "sezony 1,2,3", "1º,2º,3º temporada"));
			Rows.Add(new WordsRow("costumechoix_1", "saison 4", "season 4", "stagione 4", "temporada 4", "sezon 4", "4º temporada"));
			Rows.Add(new WordsRow("xanatified", "xanatifié(e)", "xanafied", "xanificato(a)", "xanificado/a", "sxanafikowany", "xanificado"));
			Rows.Add(new WordsRow("williamXana", "william xanatifié", "xanafied william", "william xanificato", "william xanificado", "sxanafikowany William", "william xanificado"));
			Rows.Add(new WordsRow("franzHopperAlive", "franz hopper vivant", "franz hopper alive", "franz hopper vivo", "franz hopper vivo", "Franz Hopper żyje", "franz hopper vivo"));
			Rows.Add(new WordsRow("lyokoOnStartup", "lyoko au démarrage", "lyoko on startup", "lyoko all'avvio", "lyoko al inicio", "Lyoko na starcie", "lyoko no início"));
			Rows.Add(new WordsRow("garageSkidOnStartup", "garage skid au démarrage", "garageskid on startup", "garage skid all'avvio ", "hangar del skid al inicio", "Garaż skida na starcie", "hangar da Skid no início"));
			Rows.Add(new WordsRow("skidbladnirOnStartup", "skidbladnir au démarrage", "skidbladnir on startup", "skidblandnir all'avvio", "skidblandir al inicio", "Skidbladnir na starcie", "skidbladnir no início"));
			Rows.Add(new WordsRow("earthTroubles", "ennuis sur terre", "earth troubles", "problemi sulla terra", "problemas en La Tierra", "kłopoty na ziemii", "problemas na Terra"));
			Rows.Add(new WordsRow("dnaFusion", "fusion adn", "dna fusion", "fusione dna", "fusión de ADN", "fuzja DNA", "fusão de DNA"));
			Rows.Add(new WordsRow("matercodeCarthage", "mater codes de Carthage", "carthage's mater codes", "codice di materializzazione di Cartagine", "códigos de materialización del Sector 5", "kody materializacyjne kartaginy", "códigos de materealização do Setor 5"));
			Rows.Add(new WordsRow("xanaAttackOnStartup", "attaque au démarrage", "attack on startup", "attacco all'avvio", "ataques al empezar", "atak na starcie", "ataque no início"));
			Rows.Add(new WordsRow("xanaInitiative", "initiative de xana", "xana's initiative", "iniziativa di xana", "iniciativa de XANA", "inicjatywa Xany", "iniciativa de XANA"));
			Rows.Add(new WordsRow("xanaReactivity", "réactivité de xana", "xana's reactivity", "reattività", "reactividad de XANA", "reaktywność Xany", "reatividade de XANA"));
			Rows.Add(new WordsRow("xanaRandomMonster", "monstres aléatoires", "random monsters", "mostri casuali", "monstruos aleatorios", "losowe potwory", "monstros aleatórios"));
			Rows.Add(new WordsRow("xanaDnaManipulation", "manipulations adn", "dna manipulations", "manipolazione del dna", "manipulaciones de adn", "manipulacje DNA", "manipulações de DNA"));
			Rows.Add(new WordsRow("xanaVirtManipulation", "manipulation virtualisation", "virtualization manipulation", "manipolazione virtualizzazione", "manipulaciones de virtualización", "manipulacja wirtualizacją", "manipulações de virtualização"));
			Rows.Add(new WordsRow("xanaVehicleManipulation", "manipulation mater vehicules", "vehicles mater manipulation", "manipolazione materializzazione veicoli", "manipulaciones de materialización de vehículos", "manipulacja materializacją pojazdów", "manipulações de materialização dos veículos"));
			Rows.Add(new WordsRow("xanaMonsterQuantity", "quantité de monstres", "monster quantity", "quantità\u00A0di mostri", "número de monstruos", "ilość potworów", "quantidade de monstros"));
			Rows.Add(new WordsRow("xanaReplikaQuantity", "quantité de replikas", "replika quantity", "quantità di replike", "cantidad de réplikas", "ilość replik", "quantidade de réplicas"));
			Rows.Add(new WordsRow("xanaEarthAttacks", "attaques terrestres", "earth attacks", "attacchi sulla terra", "ataques en la tierra", "ataki na ziemię", "ataques na Terra"));
			Rows.Add(new WordsRow("xanaSectorAttacks", "attaques territoires", "sectors attacks", "attacco ai settori", "ataques a los sectores", "ataki na sektory", "ataques aos setores"));
			Rows.Add(new WordsRow("xanaCoreAttacks", "attaques coeur de lyoko", "lyoko's core attacks", "attacco al cuore di lyoko", "ataques al núcleo de lyoko", "ataki na rdzeń Lyoko", "ataques ao núcleo de lyoko"));
			Rows.Add(new WordsRow("xanaSkidbladnirAttacks", "attaques skidbladnir", "skidbladnir attacks", "attacco alla skidblandnir", "ataques al skidbladnir", "ataki na Skidbladnira", "ataques à skidbladnir"));
			Rows.Add(new WordsRow("xanaScyphozoaUse", "utilisation méduse", "scyphozoa use", "utilizzo della scyphozoa", "uso de la scyphozoa", "użycie Scyfozoy", "utilização do cifozoário"));
			Rows.Add(new WordsRow("xanaGuardianUse", "utilisation gardien", "guardian use", "utilizzo del guardiano", "uso del guardián", "użycie strażnika", "utilização do guardião"));
			Rows.Add(new WordsRow("xanaPolymorphUse", "utilisation polymorphe", "polymorph use", "utilizzo polimorfo", "uso del clon polimórf.", "użycie polimorfa", "utilização de polimorfos"));
			Rows.Add(new WordsRow("xanaKolossusUse", "utilisation kolosse", "kolossus use", "utilizzo kolossus", "uso del koloso", "użycie kolosa", "utilização do colosso"));
			Rows.Add(new WordsRow("xanaKalamarUse", "utilisation kalamar", "kalamar use", "utilizzo kalamar", "uso del calamar", "użycie kalmara", "utilização do calamar"));
			Rows.Add(new WordsRow("xanaFirewallUse", "utilisation firewall", "firewall use", "utilizzo firewall", "uso del cortafuegos", "użycie firewalla", "utilização de firewall"));
			Rows.Add(new WordsRow("xanaDigitalSeaRise", "montée de la mer numérique", "digital sea rise", "innalzo mare digitale", "subida del Mar Digital", "podniesienie poziomu cyfrowego morza", "elevação do mar digital"));
			Rows.Add(new WordsRow("xanaDoubleTower", "tour piégée", "trap tower", "torre trappola", "torre trampa", "wieża pułapka", "torre armadilha"));
			Rows.Add(new WordsRow("saison", "saison", "season", "stagione", "temporada", "sezon", "temporada"));
			Rows.Add(new WordsRow("configtype", "type config.", "config. type", "tipo config.", "tipo config.", "konfig. typu", "tipo de configuração"));
			Rows.Add(new WordsRow("configgeneral", "config. générale", "config. generale", "config. generale", "config. general", "konfig. ogólna", "configurações gerais"));
			Rows.Add(new WordsRow("configxana", "config. Xana", "config. xana", "config. Xana", "config. xana", "konfig. xany", "configuração de xana"));
			Rows.Add(new WordsRow("preferences", "préférences", "preferences", "preferenze", "preferencias", "ustawienia", "preferências"));
			Rows.Add(new WordsRow("options", "options", "options", "opzioni", "opciones", "opcje", "opções"));
			Rows.Add(new WordsRow("custom", "personnalisé", "custom", "personalizzato", "personalizado", "ręcznie", "personalizado"));
			Rows.Add(new WordsRow("aleatoire", "aléatoire", "random", "casuale", "aleatorio", "losowo", "aleatório"));
			// Index 165 is the disabled text and 166 the enabled one, so 165 + 1 reaches the
			// enabled row.
			Rows.Add(new WordsRow("peDesactiv", "plein écran désactivé", "fullscreen disabled", "schermo intero disabilitato", "pantalla completa desactivada", "pełny ekran wyłączony", "tela cheia desativada"));
			Rows.Add(new WordsRow("peActiv", "plein écran activé", "fullscreen enabled", "schermo intero abilitato", "pantalla completa activada", "pełny ekran włączony", "tela cheia ativada"));
			Rows.Add(new WordsRow("sousTitre", "interface fictionnelle du supercalculateur de code lyoko", "fictional interface of code lyoko´s supercomputer", "interfaccia del supercomputer della fiction\u00A0di code lyoko", "interfaz ficticia del superordenador de código lyoko", "fikcyjny interfejs superkomputera Code Lyoko", "interface fictícia do supercomputador de code lyoko"));
			Rows.Add(new WordsRow("initTerminer", "Initialisation de l'interface terminée", "Interface´s initialization completed", "Inizializzazione interfaccia completata", "inicialización de la interfaz completada", "inicjalizacia interfejsu zakończona", "inicialização da interface concluída"));
			Rows.Add(new WordsRow("desactiverPE", "Désactive le mode plein écran pour voir les liens s'ouvrir", "Disable full screen mode to see opened links", "disabilita la modalità a schermo intero per vedere il link aperto", "desactiva el modo pantalla completa para ver el enlace abierto", "wyłącz tryb pełnego ekranu aby zobaczyć otwarte linki", "desative o modo tela cheia para ver links abertos"));
			Rows.Add(new WordsRow("aelitaException", "Seule Aelita peut entrer dans une tour activée par Xana", "Only aelita get into a tower activated by xana", "solo aelita può entrare in una torre attivata da xana", "solamente aelita puede entrar en una torre activada por xana", "tylko Aelita może wejść do wieży aktywowanej przez Xanę", "somente aelita pode entrar em uma torre ativada por xana"));
			// Index 171. The French and English texts both put a space before the colon, as in
			// "impossible :" and "unavailable :". That spacing is part of the stored string.
			Rows.Add(new WordsRow("enCombatDevirtNO", "Devirt. impossible : Lyokoguerrier en combat", "Devirt. unavailable : Lyokowarrior fighting", "devirt. non disponibile : il guerriero lyoko sta combattendo", "desvirt. no disponible: Guerrero de Lyoko en combate", "dewirtualizacja niedostępna: Wojownik Lyoko jest w trakcie walki", "desvirtualização não disponível: Guerreiro de Lyoko em combate"));
			Rows.Add(new WordsRow("devirtmaxAtteint", "Nombre max de devirt. simultanées atteint", "Max number of simultaneous devirt. reached", "raggiunto il numero massimo di devirt. contemporanee", "número máximo de desvirt. simultáneas alcanzado", "maksymalna liczba jednoczesnych dewirtualizacji została osiągnięta", "número máximo de desvirtualizações simultâneas atingido"));
			Rows.Add(new WordsRow("noVirtDevirtImp", "Devirt. impossible : Lyokoguerrier non virtualisé", "Devirt. unavailable : Lyokowarrior not virt.", "devirt. non disponibile : guerriero lyoko non virtualizzato", "desvirt. no disponbile: Guerrero de Lyoko no virt.", "dewirtualizacja niedostępna: Wojownik Lyoko nie został zwirtualizowany", "desvirtualização não disponível: Guerreiro de Lyoko não virtualizado"));
			// Index 174. The key string carries the é of the enum member. It is only stored with
			// the row, so its spelling does not affect lookups, which go through the enum name.
			Rows.Add(new WordsRow("estEntréTour", "est dans la tour", "is in the tower", "è nella torre", "está en la torre", "jest w wieży", "está na torre"));
			Rows.Add(new WordsRow("estArriveLimite", "est arrivé(e) à l’extrémité du territoire", "has reached sector's extremity", "ha raggiunto l'estremità del settore", "ha alcanzado el límite del sector", "dotarł(a) do krańca sektora", "chegou ao limite do setor"));
			Rows.Add(new WordsRow("unlockProgress", "désactivation en cours", "unlock in progress", "sblocco in corso", "desbloqueo en curso", "w trakcie odblokowywania", "desbloqueio em andamento"));
			// Index 177 holds the singular label and 179 (lyokoguerriers) the plural, each in six
			// languages. A caller that needs a form depending on a count chooses the key.
			Rows.Add(new WordsRow("lyokog", "Lyokoguerrier", "Lyokowarrior", "guerriero lyoko", "Guerrero de Lyoko", "Wojownik Lyoko", "guerreiro de lyoko"));
			Rows.Add(new WordsRow("monstres", "monstres", "monsters", "mostri", "monstruos", "potwory", "monstros"));
			Rows.Add(new WordsRow("lyokoguerriers", "lyokoguerriers", "lyokowarriors", "guerrieri lyoko", "Guerreros de Lyoko", "wojownicy Lyoko", "guerreiros de lyoko"));
			Rows.Add(new WordsRow("noVirt", "n'est pas virtualisé(e)", "no virt. set", "non è virtualizzato(a)", "no está virtualizado/a", "nie ustawiono wirtualizacji", "sem virtualizações feitas"));
			Rows.Add(new WordsRow("noScann", "aucun scan effectué", "no scan set", "nessuna scansione impostata", "no se ha realizado ningún escaneo", "nie ustawiono skanu", "sem escaneamentos feitos"));
			Rows.Add(new WordsRow("scanBlocage", "accès aux scans bloqué", "blocking scan access", "bloccaggio accesso a scansione", "acceso a los escáneres bloqueado", "blokowanie dostępu do skanu", "acesso aos escaners bloqueado"));
			Rows.Add(new WordsRow("scandeBlocage", "accès aux scans débloqué", "unblocking scan access", "sbloccaggio accesso a scansione", "accceso a los escáneres desbloqueado", "odblokowywanie dostępu do skanu", "acesso aos escaners desbloqueado"));
			Rows.Add(new WordsRow("scanIndispo", "scan indisponible", "scan unavailable", "scansione impossibile", "escaneo no disponible", "skan niedostępny", "escanemanto indisponível"));
			Rows.Add(new WordsRow("majIdentifiants", "mise à jour des identifiants transf/scan/virt", "transf/scan/virt identifiers updated", "identificatori di\u00A0trasf/scan/virt aggiornati", "identificadores de transf/scan/virt actualizados", "zaktualizowano identyfikatory transf/scan/virt", "identificadores de transf/scan/virt atualizados"));
			Rows.Add(new WordsRow("ErreurCoord", "coordonnées erronées", "coordinates mismatch", "coordinate errate", "coordenadas erróneas", "koordynaty nieprawidłowe", "cordenadas incorretas"));
			Rows.Add(new WordsRow("valuesError", "valeurs trop élevées ou trop basses", "values are too high or too low", "valore troppo alto o troppo basso", "valores demasiado altos o bajos", "wartości są zbyt wysokie lub zbyt niskie", "valores são muito baixos ou muito altos"));
			Rows.Add(new WordsRow("crd", "coordonnées", "coordinates", "coordinate", "coordenadas", "koordynaty", "coordenadas"));
			Rows.Add(new WordsRow("transfsave", "transferts sauvegardés", "transfers saved", "trasferimento salvato", "transmisión guardada", "transfery zapisane", "transferências salvas"));
			Rows.Add(new WordsRow("transfimpo", "transfert indisponible", "transfer unavailable", "trasferimento non disponibile", "transmisión no disponible", "transfer niedostępny", "transferência não disponível"));
			Rows.Add(new WordsRow("notransf", "non transféré", "untransfered", "non trasferito", "no transmitido", "nie transferowan(y/a)", "não transferido(a)"));
			Rows.Add(new WordsRow("scannEnCours", "scan en cours", "scan in progress", "scansione in corso", "escaneo en curso", "skanowanie w toku", "escaneamento em andamento"));
			// Index 193. Four of the six texts are the same word "scanner". Equal texts are not
			// merged, so each language slot is its own string in the row.
			Rows.Add(new WordsRow("scanner", "scanner", "scanner", "scanner", "escáner", "skaner", "escaner"));
			Rows.Add(new WordsRow("scanned", "scanné(e)", "scanned", "scansionato", "escaneado/a", "zeskanowano", "escaneado(a)"));
			Rows.Add(new WordsRow("transferV", "transféré(e)", "transfered", "trasferito(a)", "transmitido/a", "przetransferowano", "transferido(a)"));
			Rows.Add(new WordsRow("scanV", "scanné(e)", "scaned", "scansionato(a)", "escaneado/a", "zeskanowano", "escaneado(a)"));
			Rows.Add(new WordsRow("virtV", "virtualisé(e)", "virtualized", "virtualizzato(a)", "virtualizado/a", "zwirtualizowano", "virtualizado(a)"));
			Rows.Add(new WordsRow("infront", "en frontière", "in frontier", "nella frontiera", "en la frontera", "na granicy", "na fronteira"));
			Rows.Add(new WordsRow("Mperdu", "perdu(e)", "lost", "perso(a)", "perdido/a", "zagubiony", "perdido(a)"));
			// Index 200, with Mdemater at 201. These texts are nouns, while the rows at 196 and
			// 197 hold participle forms.
			Rows.Add(new WordsRow("Mmater", "matérialisation", "materialization", "materializzazione", "materialización", "materializacja", "materealização"));
			Rows.Add(new WordsRow("Mdemater", "dématérialisation", "dematerialisation", "dematerializzazione", "desmaterialización", "dematerializacja", "desmaterealização"));
			Rows.Add(new WordsRow("pasVirt", "non virtualisé(e)", "not virtualized", "non è virtualizzato(a)", "no está virtualizado/a", "nie zwirtualizowano ", "não virtualizado(a)"));
			Rows.Add(new WordsRow("pasMater", "ne peut pas être matérialisé", "can´t be materialized", "non può essere materializzato", "no puede ser materializado/a", "nie może być zmaterializowany(a)", "não pode ser materealizado(a)"));
			Rows.Add(new WordsRow("saveTransf", "enregistré: liste des transferts", "saved: transfer list", "memorizzato : lista di trasferimento", "guardado: lista de transmisión", "zapisano: lista transferów", "salvo: lista de transferência"));
			Rows.Add(new WordsRow("ErrorNoVirtZone", "erreur virt. : zone NoVirt detectée", "virt. error: NoVirt zone detected", "errore virt: zona Virt non localizzata", "error virt.: detectada zona NoVirt", "błąd wirtualizacji: wykryto strefę NoVirt", "erro de virt.: detectada zona de NãoVirt"));
			Rows.Add(new WordsRow("virtCible", "cible de virt.", "virt. target", "posizione di virt.", "objetivo de virt.", "cel wirtualizacji", "Alvo de virt."));
			Rows.Add(new WordsRow("objDesactiveTour", "désactive la tour", "deactivate the tower", "disattiva la torre", "desactiva la torre", "dezaktywuj wieżę", "desative a torre"));
			Rows.Add(new WordsRow("objLastChanceRTTP", "dernière chance pour un retour vers le passé", "last chance for a return to the past", "ultima possibilità di ritorno al passato", "última oportunidad para una vuelta al pasado", "ostatnia szansa na powrót do przeszłości", "última chance para voltar ao passado"));
			Rows.Add(new WordsRow("dnaFusedError", "Erreur: ADN du Lyokoguerrier fusionné pendant la virtualisation", "Error: Lyokowarrior's DNA fused during virtualization process", "Errore: DNA del guerriero lyoko fuso durante il processo di virtualizzazione", "Error: ADN del Guerrero de Lyoko fusionado durante el proceso de virtualización", "Błąd: DNA Wojowinka Lyoko złączone podczas procesu wirtualizacji", "Erro: DNA do Guerreiro de Lyoko fundido durante o processo de virtualização"));
			Rows.Add(new WordsRow("controle", "contrôle", "control", "controllo", "control", "kontroluje", "controle"));
			Rows.Add(new WordsRow("totalTime", "temps total", "total time", "total time", "tiempo total", "całkowity czas", "tempo total"));
			Rows.Add(new WordsRow("adesactiver", "a désactivé la tour", "has deactivated the tower", "ha disattivato la torre", "ha desactivado la torre", "dezaktywowała wieżę", "desativou a torre"));
			Rows.Add(new WordsRow("empecheXana", "empêche Xana de s'approprier la tour", "prevents Xana from taking control of the tower", "impedisce a xana di impossessarsi della torre", "evita que xana tome el control de la torre", "zapobiega przejęciu wieży przez Xanę", "evite que xana adquira o controle da torre"));
			Rows.Add(new WordsRow("valeurIncorrecte", "valeur incorrecte", "incorrect value", "valore incorretto", "valor incorrecto", "nieprawidłowa wartość", "valor incorreto"));
			Rows.Add(new WordsRow("fAnomalieActiv", "fenêtres d'anomalie activées", "anomaly windows enabled", "finestra di anomalia attivata", "ventana de anomalía activada", "okna anomalii włączone", "janela de anomalia ativada"));
			Rows.Add(new WordsRow("fAnomalieDesactiv", "fenêtres d'anomalie désactivées", "anomaly windows disabled", "finestra di anomalia disattivata", "ventana de anomalía desactivada", "okna anomalii wyłączone", "janela de anomalia desativada"));
			Rows.Add(new WordsRow("procTransfImpo", "transf proc. indisponible", "transf proc. unavailable", "trasf proc. non disponibile", "proc. transf. no disponible", "proces transferu niedostępny", "processo de transferência indisponível"));
			Rows.Add(new WordsRow("procDevirtEnCours", "proc. devirt en cours", "devirt proc. ongoing", "devirt proc. in corso", "proc. desvirt. en curso", "proces dewirtualizacji w toku", "processo de desvirtualização em andamento"));
			Rows.Add(new WordsRow("fTransitionOpen", "fenêtre de liaison ouverte", "link window open", "finestra di collegamento aperta", "ventana de enlace abierta", "okno łącze otwarte", "janela de link aberta"));
			Rows.Add(new WordsRow("phoneNotOpen", "téléphone non ouvert", "phone not open", "telefono non aperto", "teléfono no abierto", "telefon nieotwarty", "telefone não aberto"));
			Rows.Add(new WordsRow("MdejaConducteur", "conducteur déjà existant", "already a driver", "c'è già un conduttore", "ya hay conductor", "już kieruje", "já possui um condutor"));
			// Index 222; 223 and 224 follow with the unavailable and completed texts. The
			// in-progress text is the row at 668.
			Rows.Add(new WordsRow("localInit", "localisation initiée", "localization initiated", "localizzazione iniziata", "localización iniciada", "lokalizacja zainicjowana", "localização iniciada"));
			Rows.Add(new WordsRow("localImpo", "localisation indisponible", "localization unavailable", "localizzazione non disponibile", "localización no disponible", "lokalizacja niedostępna", "localização indisponível"));
			Rows.Add(new WordsRow("localTerm", "localisation terminée", "localization completed", "localizzazione terminata", "localización finalizada", "lokalizacja zakończona", "localização completa"));
			Rows.Add(new WordsRow("rechercheEnCours", "recherche en cours", "search ongoing", "ricerca in corso", "búsqueda en curso", "wyszukiwanie w toku", "procura em andamento"));
			Rows.Add(new WordsRow("search", "recherche", "search", "ricerca", "búsqueda", "wyszukiwanie", "procura"));
			// Index 227, first of four rows up to 230 holding refusals for window actions. Each is
			// a whole sentence, and the four share no stored part.
			Rows.Add(new WordsRow("fermetureIndispo", "fermeture fenêtre indisponible", "closing window unavailable", "chiusura finestra non disponibile", "no se puede cerrar la ventana", "zamykanie okna niedostępne", "não é possível fechar a janela"));
			Rows.Add(new WordsRow("redimensionneIndispo", "redimensionnement fenêtre indisponible", "window resizing unavailable", "ridimensionamento finestra non disponibile", "no se puede restaurar la ventana", "zmiana rozmiaru okna niedostępna", "não é possível redimensionar a janela"));
			Rows.Add(new WordsRow("reducImpo", "réduction fenêtre indisponible", "window minimizing unavailable", "riduzione finestra non disponibile", "no se puede minimizar la ventana", "minimalizacja okna niedostępna", "não é possível minimizar a janela"));
			Rows.Add(new WordsRow("agrandImpo", "agrandissement fenêtre indisponible", "window maximizing unavailable", "ingrandimento\u00A0finestra non disponibile", "no se puede maximizar la ventana", "maksymalizacja okna niedostępna", "não é possível maximizar a janela"));
			Rows.Add(new WordsRow("progIndispo", "mode mission : programme indisponible", "mission mode: program unavailable", "modalità missione : programma non disponibile", "modo de misión: programa no disponible", "tryb misji: program niedostępny", "modo missão: programa indisponível"));
			Rows.Add(new WordsRow("foncIndispo", "mode mission : fonction indisponible", "mission mode: fonction unavailable", "modalità missione : funzione non disponibile", "modo de misión: función no disponible", "tryb misji: funkcja niedostępna", "modo missão: função indisponível"));
			// Index 233. The minimum of 5 seconds is written into each of the six texts. Changing
			// that minimum means editing all six strings of this row, since nothing here builds
			// the text from a value.
			Rows.Add(new WordsRow("erreurRVLPsec", "le compte à rebours doit être programmé pour 5 secondes au minimum", "the countdown must be set to 5 seconds minimum", "il conto alla rovescia deve essere di almeno 5 secondi", "la cuenta atrás debe ser de 5 seg mín", "odliczanie musi być ustawione na minimum 5 sekund", "a contagem regressiva deve ter no mínimo 5 segundos"));
			// Index 234. Each text ends in mid-sentence with the word for "between" and no
			// trailing space, so the row supplies only the fixed opening of the message.
			Rows.Add(new WordsRow("countdownDiffVirtImpo", "le compte à rebours doit être compris entre", "the countdown must be set between", "il conto alla rovescia deve essere compreso tra", "la cuenta atrás debe ser configurada entre", "odliczanie musi być ustawione pomiędzy", "a contagem regressiva deve ser entre"));
			Rows.Add(new WordsRow("diffVirtNoRef", "la virtualisation différée nécessite un lyokoguerrier déjà virtualisé, conscient et atteignable", "differed virt need at least one lyokowarrior already virtualized, conscious and reachable", "la virtualizzazione differita richiede un guerriero lyoko virtualizzato, conscio e localizzabile", "la virtualización diferida necesita al menos a un Guerrero de Lyoko virtualizado, consciente y localizable", "opóźniona wirtualizacja wymaga co najmniej jednego już zwirtualizowanego i przytomnego wojownika lyoko", "a auto-virtualização precisa de pelo menos 1 guerreiro de lyoko virtualizado"));
			Rows.Add(new WordsRow("fastdevirt", "devirt. rapide", "fast devirt.", "devirt. rapida", "desvirt. rápida", "szybka devirt.", "desvirtualização rápida"));
			Rows.Add(new WordsRow("secondes", "secondes", "seconds", "secondi", "segundos", "sekund", "segundos"));
			Rows.Add(new WordsRow("recherchePhone", "recherche téléphones portables", "search cellphones", "ricerca cellulari", "buscar teléfonos móviles", "wyszukaj telefony komórkowe", "buscar celulares"));
			Rows.Add(new WordsRow("affichagePetro", "affichage complexe pétrochimique", "petrochemical complex display", "visualizzazione complesso petrolchimico", "visualización complejo petroquímico", "podgląd kompleksu petrochemicznego", "visualização do complexo petroquímico"));
			Rows.Add(new WordsRow("brouillagePhone", "brouillage téléphone activé", "phone interferences enabled", "abilitazione interfacce telefoniche", "interferencias del teléfono activadas", "zakłócenia telefoniczne włączone", "interferências de telefone ativadas"));
			Rows.Add(new WordsRow("debrouillagePhone", "brouillage téléphone désactivé", "phone interferences disabled", "disabilitazione interfacce telefoniche", "interferencias del teléfono desactivadas", "zakłócenia telefoniczne wyłączone", "interferências de telefone desativadas"));
			Rows.Add(new WordsRow("desactiverInhib", "inhibiteurs tour désactivés", "tower's inhibitors disabled", "inibitori torre disabilitati", "inhibidores de la torre desactivados", "inhibitory wieży dezaktywowane", "inibidores da torre desativados"));
			Rows.Add(new WordsRow("inhibDejaDesactives", "inhibiteurs tour déjà désactivés", "tower's inhibitors already disabled", "inibitori della torre già disabilitati", "inhibidores de la torre ya desactivados", "inhibitory wieży zostały już dezaktywowane", "os inibidores da torre já estão desativados"));
			Rows.Add(new WordsRow("impoInhibActifs", "indisponible : inhibiteurs de la tour actifs", "unavailable: tower's inhibitors are activated", "non disponibile : inibitori della torre attivi", "no disponible: inhibidores de la torre activados", "niedostępne: inhibitory wieży są aktywne", "indisponível: os inibidores da torre estão ativados"));
			Rows.Add(new WordsRow("isEnRoute", "se rend aux scanners", "is heading to the scanners", "sta andando agli scanner", "está de camino a los escáneres", "zmierza do skanerów", "está indo para os escaners"));
			Rows.Add(new WordsRow("arriveUsine", "est arrivé(e) à l'usine", "has arrived at the factory", "è arrivato(a) alla fabbrica", "ha llegado a la fábrica", "dotarł/dotarła do fabryki", "chegou na fábrica"));
			Rows.Add(new WordsRow("gameOver_meteorite", "la météorite vient de détruire l'usine", "The meteorite has destroyed the factory", "il meteorite ha distrutto la fabbrica", "el meteorito ha destruido la fábrica", "Meteoryt zniszczył fabrykę", "o meteorito foi destruído"));
			Rows.Add(new WordsRow("indispoCond", "indisponible : conditions nécessaires non remplies", "unavailable: conditions required aren't fulfilled", "non disponibile : le condizioni richieste non sono soddisfatte", "no disponible: requisitos no cumplidos", "niedostępne: nie są spełnione wymagane warunki", "indisponível: requisitos não cumpridos"));
			Rows.Add(new WordsRow("toucheConfig", "touche configurée", "key configured", "chiave configurata", "tecla configurada", "klawisz skonfigurowany", "tecla configurada"));
			Rows.Add(new WordsRow("controleSatPasOuvert", "contrôle satellite non ouvert", "satellite control window unopened", "finestra di controllo satellite non aperta", "ventana de control del satélite no abierta", "okno kontroli satelity nieotwarte", "janela de controle do satélite não está aberta"));
			Rows.Add(new WordsRow("controleSatDejaDebloq", "contrôle satellite déjà débloqué", "satellite control already released", "controllo satellite già sbloccato", "control del satélite ya lanzado", "osiągnięto już kontrolę nad satelitą", "controle do satélite já liberado"));
			Rows.Add(new WordsRow("bloquerperso", "perso bloqué", "person blocked", "persona bloccata", "persona bloqueada", "osoba zablokowana", "pessoa bloqueada"));
			Rows.Add(new WordsRow("blocageBus", "bloqué bus", "bus blocked", "bus bloccato", "bloqueado en bus", "autobus zablokowany", "ônibus bloqueado"));
			// Index 254. All six texts end with an exclamation mark, the French one after a space,
			// and the Spanish text also opens with ¡.
			Rows.Add(new WordsRow("viensUsine", "viens à l'usine !", "go to the factory!", "vieni alla fabbrica!", "¡ven a la fábrica!", "Biegnij do fabryki!", "vá para a fábrica!"));
			Rows.Add(new WordsRow("retourneUsine", "rentre à l'usine", "on the way", "per la strada", "de camino", "w drodze", "a caminho"));
			Rows.Add(new WordsRow("isIndispo", "n'est pas dans l'usine", "is not in the factory", "non è nella fabbrica", "no está en la fábrica", "nie jest w fabryce", "não está na fábrica"));
			Rows.Add(new WordsRow("isIndispoFactoryScanners", "n'est pas dans la salle des scanners", "is not in the scanner room", "non è nella stanza degli scanner", "no está en la sala de escáneres", "nie jest w pokoju skanerów", "não está na sala do escaners"));
			Rows.Add(new WordsRow("isIndispoMission", "indisponible dans cette mission", "unavailable during this mission", "non disponibile durante la missione", "no está disponible en esta misión", "niedostępny(a) w trakcie tej misji", "indisponível durante esta missão"));
			Rows.Add(new WordsRow("inhibiteurs", "inhibiteurs", "inhibitors", "inibitori", "inhibidores", "inhibitory", "inibidores"));
			Rows.Add(new WordsRow("dna_confusion", "confusion ADN", "confused DNA", "DNA confuso", "ADN confundido", "niestabline DNA", "DNA confuso"));
			Rows.Add(new WordsRow("dna_melange", "mélange ADN", "mixed DNA", "DNA mischiato", "ADN mezclado", "pomieszane DNA", "DNA misturado"));
			Rows.Add(new WordsRow("dna_bugEarthCode", "code terre buggué", "earthCode bugged", "codice di materializzazione DNA corrotto", "código de mat. corrupto", "kod ziemia zbugowany", "código de materialização corrompido"));
			Rows.Add(new WordsRow("dna_manquant", "séquences ADN manquantes", "Missing DNA Sequences", "sequenza di DNA mancante", "faltan secuencias de ADN", "brakujące sekwencje DNA", "faltando sequências de DNA"));
			Rows.Add(new WordsRow("dna_exchange", "échange ADN", "DNA Exchange", "scambio di DNA", "intercambio de ADN", "wymiana DNA", "troca de DNA"));
			// Index 265. Row 134 (dnaFusion) holds almost the same phrase in lower case. Both rows
			// stay, because each is reached only through its own enum member.
			Rows.Add(new WordsRow("dna_fusion", "fusion ADN", "DNA fusion", "fusione DNA", "fusión de ADN", "fuzja DNA", "fusão de DNA"));
			Rows.Add(new WordsRow("dna_repair", "correction ADN", "DNA repair", "correzione DNA", "corrección de ADN", "korekta DNA", "reparo de DNA"));
			Rows.Add(new WordsRow("earthCode_repair", "correction code terre", "Earth Code resolve", "correzione Codice Terra", "corrección de Código Tierra", "naprawa Kodu Ziemia", "correção do Código Terra"));
			Rows.Add(new WordsRow("needTheOtherLGAffected", "Les deux Lyokoguerriers affectés doivent être dans la même tour", "Both affected Lyokowarriors must be in the same tower", "I due guerrieri Lyoko affetti devono essere nella stessa torre", "Ambos Guerreros de Lyoko afectados han de estar en la misma torre", "Oboje zarażonych Wojowników Lyoko musi znajdować się\u00A0w tej samej wieży", "ambos os Guerreiros de Lyoko afetados devem estar na mesma torre"));
			Rows.Add(new WordsRow("needsAnalyze", "à besoin d'être analysé(e)", "needs to be analyzed", "deve essere analizzato", "necesita ser analizado", "musi zostać poddane analizie", "precisa ser analisado"));
			Rows.Add(new WordsRow("dnaExchangeLimit", "l'échange ADN est impossible avec l'altération ADN actuelle du LyokoGuerrier", "DNA Exchange is unavailable with current DNA alteration of the Lyokowarrior", "lo scambio di DNA non può essere attivato con alterazioni del DNA dei guerriri Lyoko", "imposible intercambiar ADN debido a alteraciones de ADN", "Wymiana DNA nie może zostać aktywowana z powodu modyfikacji w DNA Wojownika Lyoko", "a troca de DNA não pode ser feita por causa da alteração de DNA do Guerreiro de Lyoko"));
			Rows.Add(new WordsRow("dataBeingRetrieved", "données en récupération", "data being retrieved", "recuperando dati", "recuperando datos", "dane w trakcie odzyskiwania", "recuperando dados"));
			Rows.Add(new WordsRow("dnaBeingRepaired", "ADN en correction", "DNA being repaired", "DNA in riparazione", "corrigiendo ADN", "DNA w trakcie naprawy", "reparando DNA"));
			Rows.Add(new WordsRow("dnaBeingExchanged", "ADN en échange", "DNA being exchanged", "DNA in scambio", "intercambiando ADN", "DNA w trakcie wymiany", "trocando DNA"));
			Rows.Add(new WordsRow("bugEarthCodeBeingFixed", "mater code en débuggage", "earth code being debugged", "codice terra in debugging", "corrigiendo código de materialización", "Kod Ziemia w trakcie naprawy błędów", "corrigindo código de materealização"));
			Rows.Add(new WordsRow("dna_Repaired", "problème ADN corrigé", "DNA problem repaired", "problema DNA corretto", "problema de ADN corregido", "problem z DNA rozwiązany", "problema de DNA reparado"));
			Rows.Add(new WordsRow("earthCode_Repaired", "bug code terre résolu", "EarthCode bug resolved", "correttore bug Codice Terra", "errores en Código Tierra corregidos", "kod ziemnia został naprawiony", "erro no Código Terra corrigido"));
			Rows.Add(new WordsRow("dna_bugEarthCodeFix", "debug code terre", "EarthCode debug", "debug Codice Terra", "corregir Código Tierra", "debugowanie kodu ziemia", "corrigir o Código Terra"));
			Rows.Add(new WordsRow("progression", "progression", "progression", "progrsso", "progreso", "postęp", "progresso"));
			Rows.Add(new WordsRow("decryptage", "decryptage", "decypher", "decriptaggio", "descodificación", "deszyfrowanie", "decodificação"));
			Rows.Add(new WordsRow("LGmanqueMelangeADN", "Lyokoguerrier manquant pour corriger le mélange ADN", "a Lyokowarrior is missing to overhaul the DNA mix", "manca un guerriero lyoko per la revisione de mix di\u00A0DNA", "falta un Guerrero de Lyoko para corregir el reemplazo de ADN", "Wojownik Lyoko potrzebuje przebudowy DNA", "um Guerreiro de Lyoko está faltando para a análise de mistura de DNA"));
			Rows.Add(new WordsRow("protectionInhib", "programme protégé par inhibiteurs", "program protected by inhibitors", "programma protetto dagli inibitori", "programa protegido por inhibidores", "program chroniony przez inhibitory", "programa protegido por inibidores"));
			Rows.Add(new WordsRow("tourADN_pas_adapt", "n'est pas dans une tour adaptée à l'ADN", "is not in the tower adapted to their DNA", "non è nella torre adatta al suo DNA", "no está en la torre correspondiente a su ADN", "nie jest w wieży dostosowanej do jego/jej DNA", "não está na torre que corresponde ao seu DNA"));
			Rows.Add(new WordsRow("pasDansTour", "n'est pas dans une tour", "is not in the tower", "non è nella torre", "no está en la torre", "nie jest w wieży", "não está na torre"));
			Rows.Add(new WordsRow("tourKoImpo", "tour en régénération", "tower is regenerating", "la torre si sta rigenerando", "regenerando torre", "wieża się regeneruje", "torre em regeneração"));
			// Index 285. The limit of two passengers appears as a word in most texts and as the
			// digit 2 in the Portuguese one. Changing the limit means editing all six strings.
			Rows.Add(new WordsRow("tropPassagers", "deux passagers max.", "two passengers max", "due passeggeri al massimo", "dos pasajeros máx.", "maksymalnie dwóch pasażerów", "máximo 2 passageiros"));
			Rows.Add(new WordsRow("connexionSite", "recherche internet pour des mises à jour", "search the site for updates", "ricerca nel sito per aggiornamenti", "busca actualizaciones en la web", "przeszukaj stronę w poszukiwaniu aktualizacji", "busque atualizações no site"));
			// Index 287, with 288 for NOnewVersionAV. The two rows are opposites reached by two
			// different keys.
			Rows.Add(new WordsRow("newVersionAV", "nouvelle version disponible", "new version available", "nuova versione disponibile", "nueva versión disponible", "nowa wersja jest dostępna", "nova versão disponível"));
			Rows.Add(new WordsRow("NOnewVersionAV", "pas de mise à jour disponible", "no updates availables", "nessun aggiornamento disponibile", "no hay actualizaciones disponibles", "brak dostępnych aktualizacji", "sem atualizações disponíveis"));
			Rows.Add(new WordsRow("connexionEchec", "échec de la connexion", "connection failed", "connessione fallita", "conexión fallida", "połączenie nieudane", "conexão falhou"));
			Rows.Add(new WordsRow("erreurMat_generic", "échec de la materialisation : conditions de base non réunies", "materialization failed : basic conditions are not reunited", "materializzazione fallita: non vi sono le condizioni necessarie", "materialización fallida: no se cumplen las condiciones básicas", "materializacja nieudana: nie zostały spełnione podstawowe wymagania", "materealização falhou: condições básicas não cumpridas"));
			Rows.Add(new WordsRow("erreurMat_passage", "échec de la materialisation : la tour n'est pas une tour de passage", "materialization failed : the tower isn't a way tower", "materializzazione fallita: la torre non è di passaggio", "materialización fallida: la torre no es una torre de paso", "materializacja nieudana: wieża nie jest wieżą przejścia", "materealização falhou: esta torre não é uma torre de passagem"));
			Rows.Add(new WordsRow("erreurMat_upTour", "échec de la materialisation : aelita n'est pas en haut de la tour", "materialization failed : aelita isn't at the top of the tower", "materializzazione fallita: aelita non è al piano superiore della torre", "materialización fallida: Aelita no está en la parte superior de la torre", "materializacja nieudana: aelita nie jest na górze wieży", "materealização falhou: aelita não está no topo da torre"));
			Rows.Add(new WordsRow("upVcalibrage", "calibrage dernières coord. de virt", "calibrating last virt. coordinates", "calibrazione coordinate ultima virt.", "calibrando últimas coordenadas de virt.", "kalibracja koordynatów ostatniej wirtualizacji", "calibrando coordenadas da última virt."));
			Rows.Add(new WordsRow("uneSeuleRechargeFleches", "indisponible : une seule recharge par virt.", "unavailable: only one reload per virt", "non disponibile : solo una ricarica per virt.", "no disponible: solo una recarga por virt.", "niedostępne: tylko jedno przeładowanie na wirtualizację", "indisponível: somente uma recarga por virtualização"));
			Rows.Add(new WordsRow("devirtImpoParalyser", "indisponible : Lyokoguerrier paralysé", "unavailable: Lyokowarrior paralyzed", "non disponibile : il guerriero lyoko è paralizzato", "no disponible: Guerrero de Lyoko paralizado", "niedostępne: Wojownik Lyoko jest sparaliżowany", "indisponível: Guerreiro de Lyoko paralisado"));
			Rows.Add(new WordsRow("ImpoXanatif", "indisponible : Lyokoguerrier xanatifié", "unavailable: Lyokowarrior xanafied", "non disponibile : il guerriero lyoko è xanificato", "no disponible: Guerrero de Lyoko xanificado", "niedostępne: Wojownik Lyoko jest zxanafikowany", "indisponível: Guerreiro de Lyoko xanificado"));
			Rows.Add(new WordsRow("ImpoInconscient", "indisponible : Lyokoguerrier inconscient", "unavailable: Lyokowarrior unconscious", "non disponibile : il guerriero lyoko è incosciente", "no disponible: Guerrero de Lyoko inconsciente", "niedostępne: Wojownik Lyoko jest nieprzytomny", "indisponível: Guerreiro de Lyoko inconsciente"));
			Rows.Add(new WordsRow("ImpoTransporteur", "indisponible : Lyokoguerrier dans le transporteur", "unavailable: Lyokowarrior in transporter", "non disponibile : il guerriero lyoko è nel trasportatore", "no disponible: Guerrero de Lyoko en el transportador", "niedostępne: Wojownik Lyoko jest w transporterze", "indisponível: Guerreiro de Lyoko no transportador"));
			Rows.Add(new WordsRow("ImpoAdn", "indisponible : ADN du Lyokoguerrier erroné", "unavailable: Lyokowarrior's DNA is glitched", "non disponibile : il DNA del guerriero lyoko è danneggiato", "no disponible: ADN del Guerrero de Lyoko dañado", "niedostępne: DNA Wojownika Lyoko jest uszkodzone", "indisponível: DNA do Guerreiro de Lyoko está debilitado"));
			// Index 300, with cloneErreur2 at 301. The two rows describe different failures; the 2
			// only tells their keys apart.
			Rows.Add(new WordsRow("cloneErreur", "coordonnées d'aelita nécessaires", "coordinates aelita´s clone necessary", "coordinate del clone di aelita necessarie", "se necesitan coordenadas del clon de aelita", "wymagane koordynaty klona aelity", "são necessárias as coordenadas do clone de Aelita"));
			Rows.Add(new WordsRow("cloneErreur2", "clone déjà existant", "there is already a clone", "c'è già un clone", "ya hay un clon", "już istnieje klon", "já há um clone"));
			Rows.Add(new WordsRow("cloneCreate", "création clone Aelita", "aelita's clone created", "clone di aelita creato", "clon de aelita creado", "stworzono klona aelity", "clone de aelita criado"));
			Rows.Add(new WordsRow("cloneTempsEcouler", "destruction clone Aelita", "aelita's clone has been destroyed", "clone di aelita distrutto", "clon de aelita destruido", "klon aelity został zniszczony", "o clone de aelita foi destruído"));
			Rows.Add(new WordsRow("cloneIA", "ia clone", "clone's AI", "clone ia", "IA del clon", "sztuczna inteligencja klona", "IA do clone"));
			Rows.Add(new WordsRow("connexionLyoko", "connexion lyoko", "lyoko connection", "connessione a lyoko", "conexión con lyoko", "połączenie z Lyoko", "conexão com lyoko"));
			Rows.Add(new WordsRow("autoconnexionLyoko", "auto-connexion lyoko", "auto connection lyoko", "auto connessione a lyoko", "conex. auto. con lyoko", "auto-połączenie z Lyoko", "conexão automática com lyoko"));
			Rows.Add(new WordsRow("autoconnexionCv", "auto-connexion coeur virtuel", "auto connection virtual heart", "auto connessione a cuore virtuale", "conex. auto. con el núcleo", "auto-połączenie z rdzeniem Lyoko", "conexão automática com o núcleo"));
			Rows.Add(new WordsRow("attackUnavailable", "attaque indisponible", "attack unavailable", "attacco non disponibile", "ataque no disponible", "atak niedostępny", "ataque indisponível"));
			Rows.Add(new WordsRow("blocChute", "est en chute libre", "is falling", "sta cadendo", "está cayendo", "spada", "está caindo"));
			// Index 310, with blocConduitPar at 311. Each text ends with a preposition and no
			// trailing space, so any name shown after it needs its own separator.
			Rows.Add(new WordsRow("blocPassagerSur", "passager sur", "passenger on the", "passeggero su", "pasajero en", "pasażer na", "passageiro no"));
			Rows.Add(new WordsRow("blocConduitPar", "conduit par", "driven by", "guidato da", "conducido por", "prowadzony przez", "conduzido por"));
			// Index 312. All six texts hold exactly one $, between a state and its effect. The $
			// is part of the stored string, so an edited translation that drops or adds one
			// changes what this row returns.
			Rows.Add(new WordsRow("blocConfusion", "est confus(e) :$attaque impossible durant le premier tour", "is confused:$attack unavailable for the first turn", "è confuso(a):$attacco non disponibile ma più resistente", "está confuso/a:$ataque no disponible durante el primer turno", "jest zdezorientowan(y/a):$atak niedostępny w pierwszej turze", "está confuso:$ataque indisponível durante o primeiro turno"));
			Rows.Add(new WordsRow("blocGel", "est gelé(e)", "is frozen", "è congelato(a)", "está congelado/a", "jest zamrożon(y/a)", "está congelado(a)"));
			Rows.Add(new WordsRow("blocXanaControl", "est controlé(e) par Xana", "is controlled by xana", "è controllato(a) da xana", "está bajo el control de xana", "jest pod kontrolą Xany", "está controlado(a) por xana"));
			Rows.Add(new WordsRow("blocSuperSmoke", "est prisonnié(e) du supersmoke", "prisoner of supersmoke", "prigioniero(a) del superfumo", "preso/a del superhumo", "więzień superdymu", "prisioneiro(a) de superfumaça"));
			Rows.Add(new WordsRow("blocParalysie", "est paralysé(e)", "paralyzed", "paralizzato(a)", "está paralizado/a", "sparaliżowany", "paralizado(a)"));
			Rows.Add(new WordsRow("blocTransporteur", "est dans le transporteur", "is in the transporter", "è nel trasportatore", "está en el transportador", "jest w transporterze", "está no transportador"));
			Rows.Add(new WordsRow("blocAttendsDevirt", "attend d'être dévirtualisé(e)", "waits for devirtualization", "in attesa di devirtualizzazione", "a la espera de desvirt.", "czeka na dewirtualizację", "esperando por desvirtualização"));
			Rows.Add(new WordsRow("blocInconscient", "retour des signes vitaux:", "lifesigns return in", "ritorno dei segni vitali in:", "signos vitales vuelven en:", "powrót funkcji życiowych za:", "sinais vitais retornam em:"));
			Rows.Add(new WordsRow("blocExchangeDNA", "participe à un échange adn", "is exchanging dna", "sta scambiando il dna", "está intercambiando datos", "wymienia dna", "está trocando DNA"));
			Rows.Add(new WordsRow("blocWaitExchangeDNA", "attends un autre LyokoGuerrier pour échanger son ADN", "waits an other LyokoWarrior to exchange DNA", "in attesa di un altro Guerriero Lyoko per scabiare il DNA", "está esperando a otro Guerrero de Lyoko para intercambiar ADN", "czeka na innego Wojownika Lyoko, aby przeprowadzić wymianę DNA", "esperando outro Guerreiro de Lyoko para troca de DNA"));
			// Index 322, with the repair case at 323. The activity named after the colon is fixed
			// in the text rather than filled in.
			Rows.Add(new WordsRow("alreadyOccupiedExchange", "tour déjà occupée par : échange adn", "tower is already occupied with: dna exchange", "la torre è giù impegnata da: scambio dna", "la torre ya está ocupada con un intercambio de ADN", "wieża jest już zajęta: wymiana DNA", "torre já ocupada com: troca de DNA"));
			Rows.Add(new WordsRow("alreadyOccupiedRepair", "tour déjà occupée par : réparation adn", "tower is already occupied with: dna repair", "la torre è giù impegnata da: riparazione dna", "la torre ya está ocupada con una corrección de ADN", "wieża jest już\u00A0zajęta: naprawa DNA", "torre já ocupada com: reparo de DNA"));
			Rows.Add(new WordsRow("blocWaitForOtherLG_DNA", "attends l'autre Lyokoguerrier affecté par le même problème ADN", "waits for the other Lyokowarrior affected by the same DNA problem", "in attesa dell'altro Guerriero Lyoko affetto dallo stesso problema di DNA", "está esperando a otro Guerrero de Lyoko afectado con el mismo problema de ADN", "czeka na innego Wojownika Lyoko dotkniętego tym samym problemem z DNA", "esperando por outro Guerreiro de Lyoko afetado com o mesmo problema de DNA"));
			Rows.Add(new WordsRow("blocRepairsDNA", "se fait corriger son ADN", "got its DNA fixed", "ha corretto il suo DNA", "está corrigiendo su ADN", "w trakcie naprawy DNA", "teve seu DNA corrigido"));
			Rows.Add(new WordsRow("blocRetrieveData", "récupère des données", "is retrieving data", "sta raccogliendo dati", "está recuperando datos", "w trakcie odzyskiwania danych", "está recuperando dados"));
			Rows.Add(new WordsRow("cancelCorrection", "annuler la correction", "cancel correction", "annullare correzione", "cancelar la corrección", "anuluj korekcję", "cancelar correção"));
			Rows.Add(new WordsRow("cancelExchange", "annuler l'échange", "cancel exchange", "annullamento scambio", "cancelar el intercambio", "anuluj wymianę", "cancelar troca"));
			Rows.Add(new WordsRow("stopRetrieveData", "arrêter la récupération", "stop retrieving", "arresto recupero", "parar la recuperación", "anuluj odzyskiwanie", "parar recuperação"));
			// Index 330, with 331 next. Only the English texts end with an ellipsis of three dots,
			// and each string is returned exactly as stored.
			Rows.Add(new WordsRow("rassemblementAC", "rassemblement des cartes com", "gathering com cards...", "raccolta com card", "reuniendo tarjetas com", "zbieranie komunikatorów", "reunindo cartões de comunicação"));
			Rows.Add(new WordsRow("lockAC", "accrochage des cartes com", "attaching com cards...", "collegando le com card", "bloqueando tarjetas com", "łączenie komunikatorów", "anexando cartões de comunicação"));
			Rows.Add(new WordsRow("sortirT", "sortir (tour)", "get out (tower)", "esci dalla torre", "salir de torre", "wyjdź (wieża)", "sair da torre"));
			Rows.Add(new WordsRow("entrerT", "entrer (tour)", "enter (tower)", "entra nella torre", "entrar en torre", "wejdź (wieża)", "entrar na torre"));
			Rows.Add(new WordsRow("activerClef", "activer clef", "activate key", "attiva la chiave", "activar llave", "aktywuj klucz", "ativar chave"));
			Rows.Add(new WordsRow("extremeTerritoire", "limite", "sector's end", "limite", "límite del sector", "kraniec sektora", "limite do setor"));
			Rows.Add(new WordsRow("noTowerSelected", "aucune tour selectionnée", "no tower selected", "nessuna torre selezionata", "ninguna torre seleccionada", "nie wybrano\u00A0wieży", "nenhuma torre selecionada"));
			Rows.Add(new WordsRow("towerActivationNeeded", "activation de la tour nécessaire", "tower activation needed", "attivazione torre necessaria", "es necesario activar la torre", "wymagana aktywacja wieży", "ativação de torre necessária"));
			Rows.Add(new WordsRow("noScannerAvailable", "aucun scanner utilisable", "no scanner enabled", "nessuno scanner abilitato", "ningún escáner disponible", "żaden skaner nie jest włączony", "nenhum escaner ativado"));
			Rows.Add(new WordsRow("noScannerSelected", "aucun scanner selectionné", "no scanner selected", "nessuno scanner selezionato", "ningún escáner seleccionado", "żaden skaner nie został wybrany", "nenhum escaner selecionado"));
			Rows.Add(new WordsRow("depowerScannerImpoPeople", "une personne est assignée au scanner", "a person is assigned to the scanner", "una persona è assegna allo scanner", "una persona está asignada al escáner", "osoba jest przydzielona do skanera", "uma pessoa está atribuída ao escaner"));
			Rows.Add(new WordsRow("powerScanner", "scanner chargé", "scanner loaded", "scanner caricato", "escáner cargado", "skaner uruchomiony", "escaner carregado"));
			Rows.Add(new WordsRow("depowerScanner", "scanner déchargé", "scanner unloaded", "scanner scaricato", "escáner descargado", "skaner wyłączony", "escaner descarregado"));
			Rows.Add(new WordsRow("territoireDejaCree", "territoire déjà créé", "sector already created", "settore già creato", "el sector ya está creado", "sektor już utworzony", "setor já criado"));
			Rows.Add(new WordsRow("manqueEnergieProgOFF", "manque d'énergie - désactivation programmes...", "lack of energy - programs disabled...", "mancanza di energia\u00A0 - disattivazione programma...", "falta energía - programas desactivados...", "niedobór energii - programy wyłączone...", "falta de energia - programas desativados..."));
			Rows.Add(new WordsRow("energieRestante", "énergie restante", "remaining energy", "energia rimanente", "energía restante", "pozostała energia", "energia restante"));
			Rows.Add(new WordsRow("pasAssezEnergie", "pas assez d'énergie", "not enough energy", "energia insufficiente", "energía insuficiente", "niewystarczająca ilość energii", "energia insuficiente"));
			Rows.Add(new WordsRow("configTransfertTour", "ciblage transfert énergie - tour", "target to transfer energy - tower", "bersaglio del trasferimento di energia - torre", "objetivo de la transmisión - torre", "cel do transferu energii - wieża", "alvo da tranferência de energia - torre"));
			Rows.Add(new WordsRow("noEnergyToRecup", "pas d'énergie à extraire", "no energy to extract", "niente energia da estrarre", "no hay energía para extraer", "brak energii do przesłania", "sem energia para extrair"));
			Rows.Add(new WordsRow("planifReconstruction", "reconstruction planifiée", "planned reconstruction", "ricostruzione pianificata", "reconstrucción planificada", "planowana rekonstrukcja", "reconstrução planejada"));
			Rows.Add(new WordsRow("ImpoplanifReconstructionAbsente", "planification de reconstruction absente", "absent reconstruction planning", "pianificazione ricostruzione assente", "no hay planos de reconstrucción", "brak planów rekonstrukcji", "não há planos de reconstrução"));
			Rows.Add(new WordsRow("debutReconstructionLyoko", "début reconstruction virtuelle", "beginning virtual reconstruction", "avvio ricostruzione virtuale", "comenzando reconstrucción virtual", "rozpoczynam wirtualną rekonstrukcję", "começando reconstrução virtual"));
			Rows.Add(new WordsRow("reconstr", "reconstruction virtuelle terminée", "virtual reconstruction completed", "ricostruzione virtuale completata", "reconstrucción virtual completada", "wirtualna rekonstrukcja zakończona", "reconstrução virtual concluída"));
			Rows.Add(new WordsRow("decryptDejaEffect", "décryptage déjà effectué", "decyphering quite done", "decriptaggio già effettuato", "descodificación hecha", "deszyfrowanie zakończone", "decodificação bem sucedida"));
			Rows.Add(new WordsRow("aucuneTourForDecrypt", "aucune tour activée pour décrypter le journal", "no tower activated to decrypt diary", "nessuna torre attivata per decriptare il diario", "ninguna torre activada para descodificar el diario", "brak aktywowanej wieży do deszyfrowania dziennika", "nenhuma torre ativada para decodificação do diário"));
			Rows.Add(new WordsRow("journalPasPret", "fichiers du journal en ouverture...", "log files opening...", "apertura file di log...", "abriendo archivos del diario...", "otwieranie plików dziennika...", "abrindo arquivos do diário..."));
			Rows.Add(new WordsRow("doubleActivationImpo", "une autre tour est déjà activée", "another tower already activated", "un'altra torre è già stata attivata", "ya se ha activado otra torre", "inna wieża już została aktywowana", "outro torre já está ativada"));
			Rows.Add(new WordsRow("xanadesactive", "xana a désactivé la tour", "tower deactivated by xana", "torre disattivata da xana", "torre desactivada por xana", "wieża zdezaktywowana przez Xanę", "torre desativada por xana"));
			Rows.Add(new WordsRow("tour_control_SansAelita", "reprise de contrôle d'une tour activée impossible sans Aelita à l'intérieur", "impossible to regain control of a tower without Aelita turned inside", "impossibile riprendere il controllo di una torre senza che ci sia\u00A0Aelita", "toma de control de una torre imposible sin Aelita dentro de ella", "niemożliwe jest odzyskanie kontroli nad wieżą bez Aelity w środku", "impossível readquirir o controle da torre sem Aelita dentro dela"));
			Rows.Add(new WordsRow("intelligence", "intelligence", "intelligence", "intelligenza", "inteligencia", "inteligencja", "inteligência"));
			Rows.Add(new WordsRow("idUniversel", "ID universel", "universal ID", "ID universale", "ID universal", "uniwersalne ID", "ID universal"));
			Rows.Add(new WordsRow("limitedAccess", "accès limité", "limited access", "accesso limitato", "acceso limitado", "ograniczony dostęp", "acesso limitado"));
			Rows.Add(new WordsRow("passage", "passage", "way", "passaggio", "paso", "przejście", "caminho"));
			Rows.Add(new WordsRow("gameOver_dataStolen", "Xana a volé toutes les données du supercalculateur", "Xana has stolen all data from supercomputer", "xana ha rubato tutti i dati dal supercomputer", "Xana ha robado todos los datos del superordenador", "Xana ukradł wszystkie dane z superkomputera", "xana roubou todos os dados do supercomputador"));
			Rows.Add(new WordsRow("gameOver_explosion", "Xana a fait exploser le complexe pétrochimique et tous ses alentours", "Xana has destroyed petrochemical plant and its surrounding", "xana ha distrutto l'impianto chimico e il circondario", "Xana ha destruido la planta petroquímica y sus alrededores", "Xana zniszczył ośrodek petrochemiczny i okolicę", "xana destruiu a planta petroquímica e seus arredores"));
			Rows.Add(new WordsRow("gameOver_xanaClefsLyoko", "Xana a volé a Aelita les clefs de Lyoko", "Xana has stolen the keys of Lyoko from Aelita", "xana ha rapito Aelita e la chiave di Lyoko", "Xana ha robado a Aelita las llaves de Lyoko", "Xana ukradł Aelicie klucze do Lyoko", "xana roubou da Aelita as chaves de Lyoko"));
			Rows.Add(new WordsRow("affReseauImpo", "carte non correspondante", "map not matching", "mappa non corrispondente", "el mapa no coincide", "mapa nie pasuje", "o mapa não coincide"));
			// Index 367, with devMortelle1 at 368 holding a separate short text. The digit is part
			// of that key's name, and the string "1" alone parses to value 1, not to 368.
			Rows.Add(new WordsRow("devMortelle", "devirt. mortelle", "deadly devirt", "devirt. letale", "desvirt. mortal", "śmiertelna dewirt.", "desvirtualização mortal"));
			Rows.Add(new WordsRow("devMortelle1", "code terre oblig.", "earthcode.needed", "codice terra nec.", "código tierra necesario", "potrz. kod ziemia", "código terra necessário"));
			Rows.Add(new WordsRow("connexionLyokoNeeded", "connexion lyoko nécessaire", "lyoko connexion needed", "connessione a lyoko necessaria", "conex. lyoko necesaria", "wymagane połączenie z Lyoko", "conexão com lyoko necessária"));
			Rows.Add(new WordsRow("impoInDestruct", "territoire en destruction..", "sector in destruction..", "settore in distruzione...", "sector en proceso de destrución...", "kasowanie sektora w toku...", "setor em destruição"));
			Rows.Add(new WordsRow("garageSkid", "garage skid", "skid garage", "garage skid", "hangar del skid", "garaż skida", "hangar da Skid"));
			// Index 372. All six texts are "arena", so this row, like index 5, returns the same
			// word in every language.
			Rows.Add(new WordsRow("arena", "arena", "arena", "arena", "arena", "arena", "arena"));
			Rows.Add(new WordsRow("clef", "clef", "key", "chiave", "llave", "klucz", "chave"));
			Rows.Add(new WordsRow("coeurLyoko", "coeur de lyoko", "core of Lyoko", "cuore di lyoko", "núcleo de Lyoko", "rdzeń Lyoko", "núcleo de Lyoko"));
			Rows.Add(new WordsRow("interfaceXana", "interface", "interface", "interfaccia", "interfaz", "interfejs", "interface"));
			Rows.Add(new WordsRow("polesud", "pôle sud", "south pole", "polo sud", "polo sur", "biegun południowy", "polo sul"));
			Rows.Add(new WordsRow("polenord", "pôle nord", "north pole", "polo nord", "polo norte", "biegun północny", "polo norte"));
			Rows.Add(new WordsRow("ascenseur", "ascenseur", "elevator", "ascensore", "ascensor", "winda", "elevador"));
			Rows.Add(new WordsRow("tunnelTerritoire", "tunnel", "tunnel", "tunnel", "túnel", "tunel", "túnel"));
			// Index 380, with 381 next. The _car part of both keys is a plain part of the
			// identifier, so each key must be passed whole.
			Rows.Add(new WordsRow("impomonterVehicule_carTour", "le Lyokoguerrier est dans une tour", "Lyokowarrior is in a tower", "il guerriero lyoko è dentro a una torre", "el Guerrero de Lyoko está dentro de una torre", "Wojownik Lyoko jest w wieży", "o Guerreiro de Lyoko está em uma torre"));
			Rows.Add(new WordsRow("impomonterVehicule_carBougeTour", "le Lyokoguerrier est en train de sortir ou de rentrer dans la tour", "Lyokowarrior is getting out or entering in a tower", "il guerriero lyoko sta entrando o uscendo da una torre", "el Guerrero de Lyoko está saliendo de una torre o entrando en ella", "Wojownik Lyoko wychodzi lub wchodzi do wieży", "o Guerreiro de Lyoko está saindo ou entrando em uma torre"));
			Rows.Add(new WordsRow("vehiculesTousPris", "tout les overvehicules sont utilisés", "all overvehicles are used", "tutti i veicoli sono in uso", "todos los vehículos están siendo utilizados", "wszystkie pojazdy są w użyciu", "todos os veículos estão em uso"));
			Rows.Add(new WordsRow("backUpVehicle", "remonter en haut", "go back up", "tornare in alto", "volver arriba", "wróć na powierzchnię", "voltar para cima"));
			// Index 384. The Spanish and Portuguese texts contain \" escapes, so those strings
			// hold literal double quote characters around the quoted word.
			Rows.Add(new WordsRow("backUpVehicleDESCR", "remonter vers le chemin 'aérien' ou vers la tour non xanatifiée la plus proche", "get back to closest 'aerial' ground or closest nonXana tower", "torna al più vicino terreno 'aereo' o alla torre nonXana più vicina", "volver al suelo \"aéreo\" o a la torre que no esté activada por Xana más cercanos", "wróć na najbliższą stabliną powierchnię lub do najbliższej nieaktywowanej wieży", "volte ao solo \"aéreo\" ou uma torre que não está ativada por xana mais próxima"));
			Rows.Add(new WordsRow("descendre", "descendre", "get out", "scendi", "bajar", "wyjdź", "sair"));
			Rows.Add(new WordsRow("monter", "monter", "ride", "sali", "montar", "jedź", "dirigir"));
			// Index 387, with 388 for the right side. The side is part of the key name, so there
			// is one row per side.
			Rows.Add(new WordsRow("ouvertureArenaGauche", "ouverture arena gauche", "opening arena left", "apertura arena sinistra", "apertura izquierda de la arena", "otwieranie areny po lewej", "abrindo lado esquerda da arena"));
			Rows.Add(new WordsRow("ouvertureArenaDroite", "ouverture arena droite", "opening arena right", "apertura arena destra", "apertura derecha de la arena", "otwieranie areny po prawej", "abrindo lado direito da arena"));
			Rows.Add(new WordsRow("labyrintheStart", "labyrinthe enclenché", "labyrinth started", "labirinto avviato", "empieza el laberinto", "labirynt otwarty", "labirinto iniciado"));
			Rows.Add(new WordsRow("labyrintheStop", "compte à rebours stoppé", "countdown stopped", "conto alla rovescia fermato", "cuenta atrás detenida", "odliczanie zatrzymane", "contagem regressiva parada"));
			Rows.Add(new WordsRow("labyrintheFermeture", "labyrinthe fermé", "labyrinth closed", "labirinto chiuso", "laberinto cerrado", "labirynt zamknięnty", "labirinto fechado"));
			Rows.Add(new WordsRow("labyrintheResolu", "labyrinthe résolu", "labyrinth resolved", "labirinto risolto", "laberinto resuelto", "labirynt rozwiązany", "labirinto resolvido"));
			Rows.Add(new WordsRow("estArriveClef", "est arrivé(e) devant la clef", "is arrived in front of key", "è arrivato di fronte alla chiave", "ha llegado enfrente de una llave", "dotrał/dotarła przed klucz", "chegou na frente da chave"));
			Rows.Add(new WordsRow("activeClef", "a activé(e) la clef", "has activated the key", "ha attivato la chiave", "ha activado la llave", "aktywował/aktywowała klucz", "ativou a chave"));
			Rows.Add(new WordsRow("clefImpo", "ne peut activer la clef - compte à rebours écoulé", "can't activate the key - countdown passed", "non può attivare la chiave - conto alla rovescia concluso", "no se ha podido activar la llave - cuenta atrás excedida", "nie można aktywować klucza - odliczanie zakończone", "não pode ativar a chave - contagem regressiva esgotada"));
			Rows.Add(new WordsRow("estArriveInterface", "est arrivé(e) devant l'interface de Carthage", "is arrived in front of Carthage's Interface", "è arrivato(a) di fronte alla Interfaccia di Cartagine", "ha llegado a la interfaz del sector 5", "dotrał/dotarła przed interfejs Kartaginy", "chegou na frente da interface da Área 5"));
			Rows.Add(new WordsRow("interrompreInterface", "interrompre connexion", "interrupt connection", "connessione interrotta", "interrumpir conexión", "przerwij połączenie", "interromper conexão"));
			Rows.Add(new WordsRow("connecterInterface", "connecter interface", "connect interface", "connessione interfaccia", "conectar interfaz", "podłącz się do interfejsu", "conectar à interface"));
			Rows.Add(new WordsRow("connexionInterface", "interface Carthage : connexion initialisée", "carthage's interface: connection initialized", "interfaccia di cartagine : connessione inizializzata", "interfaz del sector 5: conexión inicializada", "interfejs Kartaginy: połączenie zainicjowane", "interface da área 5: conexão iniciada"));
			Rows.Add(new WordsRow("interruptionInterface", "interface Carthage : connexion interrompue", "carthage's interface: connection interrupted", "interfaccia di cartagine : connessione interrotta", "interfaz del sector 5: conexión interrumpida", "interfejs Kartaginy: połączenie przerwane", "interface da área 5: conexão interrompida"));
			Rows.Add(new WordsRow("terminerInterface", "interface Carthage : connexion terminée", "carthage's interface: connection terminated", "interfaccia di cartagine : connessione terminata", "interfaz del sector 5: conexión finalizada", "interfejs Kartaginy: połączenie zakończone", "interface da área 5: conexão terminada"));
			Rows.Add(new WordsRow("impoInterfaceUtilisation", "interface de Carthage utilisée", "carthage's Interface is used", "l'Interfaccia di Cartagine è in uso", "interfaz del sector 5: en uso", "interfejs Kartaginy jest używany", "interface da área 5: em uso"));
			Rows.Add(new WordsRow("carthageVirtLimit", "choix de tour indisponible pour carthage", "tower choice unavailable for carthage", "scelta torre non disponibile per cartagine", "selección de torre no disponible para el sector 5", "wybór wieży jest niedostępny dla Kartaginy", "seleção de torre indisponível na área 5"));
			// Index 404. These texts stop at a preposition, and the row after, 405, holds a single
			// participle. GetRow returns each part on its own.
			Rows.Add(new WordsRow("codesADNvol", "séquences ADN de", "DNA sequences from", "sequenza di DNA da", "secuencias de ADN de", "sekwencji DNA z", "sequência de DNA de"));
			Rows.Add(new WordsRow("codesADNvolSuite", "volés", "stolen", "rubato", "robados", "skradzione", "roubado"));
			Rows.Add(new WordsRow("codesADNrecupere", "récupérés", "retrieved", "recuperato", "recuperados", "odzyskane", "recuperado"));
			Rows.Add(new WordsRow("tunneldef", "flux de données configuré sur", "data flux configured on", "flusso di dati configurato su", "flujo de datos configurado en", "strumień danych skonfigurowany", "fluxo de dados configurados em"));
			Rows.Add(new WordsRow("tunnelpasdef", "flux de données non configuré", "data flux not configurated", "flusso di dati non configurato", "flujo de datos no configurado", "strumień danych nieskonfigurowany", "fluxo de dados não configurado"));
			Rows.Add(new WordsRow("ouvertArenaImpo", "ouverture arena indisponible", "arena opening unavailable", "apertura arena non disponibile", "apertura de la arena no disponible", "otwieranie areny niedostępne", "abertura da arena indisponível"));
			Rows.Add(new WordsRow("ouvertImpossibleCouloir", "Lyokoguerrier dans le labyrinthe", "Lyokowarrior in the labyrinth", "guerriero lyoko nel labirinto", "Guerrero de Lyoko en el laberinto", "Wojownik Lyoko jest w labiryncie", "Guerreiro de Lyoko no labirinto"));
			Rows.Add(new WordsRow("ouvertImpossibleLabyrinthe", "Lyokoguerrier entre le couloir et l'aréna", "Lyokowarrior between the corridor and the arena", "guerriero lyoko tra il corridoio e l'arena", "Guerrero de Lyoko entre pasillo y la arena", "Wojownik Lyoko jest pomiędzy korytarzem i areną", "Guerreiro de Lyoko entre o corredor e a arena"));
			// Index 412. A refusal whose condition, the current timeline, is written into the text
			// itself.
			Rows.Add(new WordsRow("rebootImpoTime", "reboot indisponible dans cette ligne temporelle", "reboot unavailable in this timeline", "riavvio non disponibile in questa linea temporale", "reinicio no disponible en esta línea temporal", "restart nieodstępny w tej linii czasu", "reinicio indisponível nesta linha do tempo"));
			Rows.Add(new WordsRow("fermeAutoFconnexioncvLink", "fermeture fenêtres connectées à Carthage", "closing all windows linked to Carthage", "chiusura di tutte le finestre collegate a Cartagine", "cerrando todas las ventanas del sector 5", "zamykanie wszystkich okien powiązanych z Kartaginą", "fechando todas as janelas ligadas à Área 5"));
			Rows.Add(new WordsRow("tourutilisee", "une tour est déjà activée", "a tower is already activated", "è già attiva una torre", "ya hay una torre activada", "wieża jest już aktywowana", "uma torre já está ativada"));
			Rows.Add(new WordsRow("kiwi_help", "aide / lisez-moi", "help / readme", "aiuto / leggimi", "ayuda / léeme", "pomoc / readme", "ajuda / leia-me"));
			Rows.Add(new WordsRow("kiwi_news", "news", "news", "news", "noticias", "wiadomości", "notícias"));
			Rows.Add(new WordsRow("kiwi_forumfr", "forum", "french forum", "forum", "foro francés", "francuskie forum", "fórum francês"));
			Rows.Add(new WordsRow("kiwi_fb", "page facebook", "facebook page", "pagina facebook", "página de Facebook", "strona na facebook'u", "página do Facebook"));
			Rows.Add(new WordsRow("kiwi_ask", "posez vos questions", "ask your questions", "poni le tue domande", "pregúntame", "zadaj pytanie", "pergunte-me"));
			Rows.Add(new WordsRow("kiwi_videos", "playlist videos", "video playlist", "playlist video", "Lista YouTube", "playlista wideo", "playlist de video"));
			Rows.Add(new WordsRow("kiwi_faq", "foire aux questions", "frequently asked questions", "domande comuni", "preguntas frecuentes", "często zadawane pytania", "perguntas frequentes"));
			Rows.Add(new WordsRow("kiwi_bugreport", "signaler des bugs", "report bugs", "segala bug", "informar de bug", "raportuj błędy", "reportar bugs"));
			// Index 423, one word per language. loadingComplete at 660 is a separate row for the
			// finished state.
			Rows.Add(new WordsRow("loading", "chargement", "loading", "caricamento", "cargando", "ładowanie", "carregando"));
			Rows.Add(new WordsRow("creerPar", "créé par", "created by", "creato da", "creado por", "stworzone przez", "criado por"));
			Rows.Add(new WordsRow("credits_createdBy", "un jeu créé par :", "a game created by:", "un gioco creato da:", "un juego creado por:", "gra stworzona przez:", "um jogo criado por:"));
			Rows.Add(new WordsRow("credits_basedOn", "basé sur le travail de :", "based on the work of:", "basato sul lavoro di:", "basado en el trabajo de:", "oparte na pracy:", "baseado no trabalho de:"));
			Rows.Add(new WordsRow("credits_thanksBeta", "bêta-testé par :", "betatested by:", "beta-testato da:", "beta-testado por:", "betatesty:", "beta-testado por:"));
			Rows.Add(new WordsRow("credits_thanksTranslators", "traduit par :", "translated by:", "tradotto da:", "traducido por:", "przetłumaczone przez:", "traduzido por:"));
			Rows.Add(new WordsRow("credits_thanksAnonymous", "et merci aux nombreux anonymes qui ont aussi participé et supporté le jeu !", "also thanks to the tons of anonymous who also participated and supported the game!", "grazie anche al grande numero di anonimi che ha partecipato e supportato il gioco!", "¡gracias también a todas las personas anónimas que también han participado y apoyado el juego!", "dziękuję\u00A0również masie anonimowych osób, które brały udział i wspierały w tworzeniu gry!", "obrigado também à todas as pessoas anônimas que participaram e ajudaram o jogo!"));
			Rows.Add(new WordsRow("credits_thanksSpecial", "remerciements particuliers à :", "special thanks to:", "grazie speciale a:", "agradecimientos especiales a:", "specjalne podziękowania dla:", "agradecimentos especias à:"));
			// Index 431. Each text ends with a word such as "de", "of" or "di" and no trailing
			// space, so the name that follows is not part of the row.
			Rows.Add(new WordsRow("credits_staffCL", "et à l'équipe de", "& the staff of", "e lo staff di", "y el equipo de", "oraz zespół", "e a equipe de"));
			Rows.Add(new WordsRow("newspage", "page de news", "news page", "pagina news", "página de noticias", "newsy", "página de notícias"));
			Rows.Add(new WordsRow("facebookpage", "facebook page", "facebook page", "pagina facebook", "página de Facebook", "strona na facebook'u", "página do facebook"));
			Rows.Add(new WordsRow("trailer", "bande annonce", "trailer", "trailer", "tráiler", "trailer", "trailer"));
			Rows.Add(new WordsRow("socialNetwork", "réseau social", "social network", "social network", "red social", "portale społecznościowe", "rede social"));
			Rows.Add(new WordsRow("quality", "qualité", "quality", "qualità", "calidad", "jakość", "qualidade"));
			Rows.Add(new WordsRow("motionBlur", "flou de mouvement", "motion blur", "motion blur", "desenfoque de movimiento", "rozmycie ruchu", "borrão de movimento"));
			Rows.Add(new WordsRow("camSensibility", "sensibilité caméra", "camera sensitivity", "sensibilità camera", "sensibilidad de cámara", "czułość kamery", "sensibilidade da câmera"));
			Rows.Add(new WordsRow("superComputerBGNoise", "bruit de fond", "background noise", "rumore di fondo", "ruido de fondo", "dźwięki tła", "som de fundo"));
			Rows.Add(new WordsRow("resetAll", "remise à zéro", "reset all", "reset totale", "reestablecer", "zresetuj wszystko", "resetar tudo"));
			// Index 441, with screenshot at 442. The two keys differ only by the word Folder, and
			// the parse needs the whole name, so "screen" matches neither.
			Rows.Add(new WordsRow("screenFolder", "captures d'écran", "screenshots", "cattura schermo", "pantallazos", "screenshoty", "capturas de tela"));
			Rows.Add(new WordsRow("screenshot", "screenshot", "screenshot", "cattura", "pantallazo", "screenshot", "captura de tela"));
			Rows.Add(new WordsRow("fermeImpoDevirtEnCours", "fermeture indisponible : Lyokoguerriers en devirt manuelle", "closing unavailable: Lyokowarriors in manual devirt", "chiusura non disponibile : guerrieri lyoko in devirt manuale", "cierre no disponible: los Guerreros de Lyoko están en proceso de desvirtualización manual", "zamykanie niedostępne: Wojownicy Lyoko w trakcie ręcznej dewirtualizacji", "impossível fechar: Guerreiro de Lyoko em desvirtualização manual"));
			Rows.Add(new WordsRow("fermeTransportImpo", "fermeture indisponible : transporteur en utilisation", "closing unavailable: transporter is used", "chiusura non disponibile : trasportatore in uso", "cierre no disponible: transportador en uso", "zamykanie niedostępne: transporter w użyciu", "impossível fechar: transportador em uso"));
			Rows.Add(new WordsRow("fermeTransportAuto", "auto fermeture f. transporteur", "auto closing transp. window", "chiusura automatica finestra trasportatore", "cierre automático de la ventana del transportador", "automatyczne zamykanie okna transportera", "fechando automaticamente janela do transportador"));
			Rows.Add(new WordsRow("fermeLinkAuto", "auto fermeture f.liaison", "auto closing link window", "auto-chiusura finestra link", "cierre automático de la ventana de transición", "automatyczne zamykanie okna połączenia", "fechando automaticamente janela de link"));
			Rows.Add(new WordsRow("transpImpoSurface", "transp indisponible : aucun Lyokoguerrier aux limites des territoires de surface", "transp unavailble: no Lyokowarrior at surface sectors limits", "trasportatore non disponibile : nessun guerriero lyoko al limite del settore", "transp no disponible: no hay Guerreros de Lyoko en el límite de los sectores", "transporter niedostępny: żaden z Wojowników Lyoko nie stoi na krawędzi sektora", "transportador indisponível: não há Guerreiros de Lyoko nos limites do setores"));
			Rows.Add(new WordsRow("transpImpoCarthage", "transp indisponible : aucun Lyokoguerrier dans l'arena", "transp unavailble: no Lyokowarrior in the arena", "trasportatore non disponibile : nessun guerriero lyoko nell'arena", "transp no disponible: no hay Guerreros de Lyoko en la arena", "transporter niedostępny: brak Wojowników Lyoko w arenie", "transportador indisponível: não há Guerreiros de Lyoko na arena"));
			Rows.Add(new WordsRow("ADNstate_supersmoke", "supersmoke", "supersmoke", "superfumo", "superhumo", "superdym", "superfumaça"));
			Rows.Add(new WordsRow("ADNstate_poison", "empoisonné", "poisoned", "avvelenato", "envenenado", "zatruty", "envenenado"));
			Rows.Add(new WordsRow("ADNstate_gel", "gelé", "frozen", "gelato", "congelado", "zamrożony", "congelado"));
			Rows.Add(new WordsRow("ADNstate_confus", "confus", "confused", "confuso", "confuso", "zdezorientowany", "confuso"));
			// Index 453. The key ends in triplicata, but all six texts mean "paralysed". Callers
			// pass the name, and the texts are whatever is stored here.
			Rows.Add(new WordsRow("ADNstate_triplicata", "paralysé", "paralyzed", "paralizzato", "paralizado", "sparaliżowany", "paralisado"));
			Rows.Add(new WordsRow("state_inconscient", "inconscient", "unconscious", "incosciente", "inconsciente", "nieprzytomny", "inconsciente"));
			Rows.Add(new WordsRow("supervitesseImpo", "supervitesse indisponible", "superspeed unavailable", "supervelocità non disponibile", "supervelocidad no disponible", "superprędkość niedostępna", "supervelocidade indisponível"));
			Rows.Add(new WordsRow("supervitesse", "supervitesse", "superspeed", "supervelocità", "supervelocidad", "superprędkość", "supervelocidade indisponível"));
			Rows.Add(new WordsRow("conducteur", "conducteur", "driver", "conduttore", "conductor", "kierowca", "condutor"));
			Rows.Add(new WordsRow("passager", "passager", "passenger", "passeggero", "pasajero", "pasażer", "passagueiro"));
			Rows.Add(new WordsRow("pasapas", "pas à pas", "step by step", "passo\u00A0a passo", "paso a paso", "krok po kroku", "passo a passo"));
			Rows.Add(new WordsRow("victoire", "victory", "victory", "vittoria", "victoria", "zwycięstwo", "vitória"));
			Rows.Add(new WordsRow("defaite", "defaite", "defeat", "sconfitta", "derrota", "przegrana", "derrota"));
			Rows.Add(new WordsRow("egalite", "égalité", "equality", "patta", "empate", "remis", "empate"));
			Rows.Add(new WordsRow("combat", "combat", "battle", "battaglia", "combate", "walka", "batalha"));
			Rows.Add(new WordsRow("attenteTour", "attend la prochaine opportunité pour agir", "waiting for next turn", "aspettando il prossimo turno", "esperando al siguiente turno", "czeka na następny ruch", "esperando o próximo turno"));
			Rows.Add(new WordsRow("attenteCombat", "se prépare pour le prochain combat", "waiting for the next fight", "aspettando il prossimo combattimento", "esperando al siguiente combate", "czeka na następną walkę", "esperando a próxima luta"));
			Rows.Add(new WordsRow("debutCombat", "début tour de combat", "start of a new battle turn", "inizio di un nuovo turno di combattimento", "comienzo de turno de combate", "początek kolejnej walki", "começo de um novo turno de batalha"));
			Rows.Add(new WordsRow("tempsCombat", "temps tour de combat écoulé", "battle turn's time finished", "tempo del turno di combattimento terminato", "tiempo de turno de combate finalizado", "czas tury zakończony", "tempo do turno de batalha finalizado"));
			Rows.Add(new WordsRow("codeLyoko", "code lyoko", "code lyoko", "codice lyoko", "código lyoko", "kod Lyoko", "código lyoko"));
			Rows.Add(new WordsRow("codeEarth", "code terre", "code earth", "codice terra", "código tierra", "kod ziemia", "código terra"));
			Rows.Add(new WordsRow("retrieveData", "récupérer données", "retrieve data", "recupera dati", "recuperar datos", "odzyskaj dane", "recuperar dados"));
			Rows.Add(new WordsRow("connectData", "connecter données", "connect data", "connetti dati", "conectar datos", "połącz dane", "conectar dados"));
			Rows.Add(new WordsRow("analyzeDNA", "analyser l'ADN", "analyze DNA", "analizzare DNA", "analizar ADN", "analizuj DNA", "analisar DNA"));
			Rows.Add(new WordsRow("exchangeDNA", "échanger l'ADN", "exchange DNA", "scambiare DNA", "intercambiar ADN", "wymień DNA", "trocar DNA"));
			Rows.Add(new WordsRow("repairDNA", "réparer l'ADN", "repair DNA", "riparare DNA", "reparar ADN", "napraw DNA", "reparar DNA"));
			Rows.Add(new WordsRow("repairEarthCode", "réparer le code terre", "repair Earth Code", "riparare Codice Terra", "reparar Código Tierra", "napraw Kod Ziemia", "reparar Código Terra"));
			Rows.Add(new WordsRow("dnaAnalyzed", "ADN analysé, infos débloquées", "DNA analyzed, infos unlocked", "DNA analizzato, info disponibili", "ADN analizado, información desbloqueada", "DNA zanalizowane, informacje dostępne", "DNA analisado, informações desbloqueadas"));
			Rows.Add(new WordsRow("destroySector", "détruire territoire", "destroy sector", "distruggi settore", "destruir sector", "usuń sektor", "destruir setor"));
			// Index 478, with envoyerVisuel_description at 479. The short label and its longer
			// explanation are separate rows, so each needs its own lookup.
			Rows.Add(new WordsRow("envoyerVisuel", "envoyer visuel", "send visual", "manda visuale", "enviar visual", "podeślij obraz", "mandar imagem"));
			Rows.Add(new WordsRow("envoyerVisuel_description", "aelita doit être seule sur le territoire pour maintenir le signal", "aelita needs to be alone in the sector to maintain the signal", "aelita deve essere sola nel settore per mantenere il segnale", "Aelita debe estar sola en el sector para mantener la señal", "aelita musi być w sektorze sama, aby utrzymać sygnał", "aelita precisa estar sozinha em lyoko para manter o sinal"));
			Rows.Add(new WordsRow("envoyerVisuel_fallError", "aelita ne peut pas envoyer de visuel lors d'une chute", "aelita can't send a visual while falling", "aelita non puù madare la visuale cadendo", "Aelita no puede mantener la conexión si está cayendo", "aelita nie może wysyłać podglądu podczas spadania", "aelita não pode mandar imagens enquanto está caindo"));
			Rows.Add(new WordsRow("visuelAelitaImpo", "la connexion à la vision d'Aelita n'est pas stable", "connexion with aelita's vision cannot be sustained", "la connessione con la visuale di aelita non può essere mantenuta", "no se pudo mantener conexión con la visión de Aelita", "połączenie z podglądem aelity nie może zostać utrzymane", "conexão com a visão de aelita não pode ser mantida"));
			Rows.Add(new WordsRow("towerInteriorNotAvailable", "intérieur des tours non disponible dans la version actuelle", "tower interiors not available in current version", "interno della torre non disponibile nella versione attuale", "interiores de las torres no disponibles en esta versión", "wnętrza wież nie są dostępne w aktualnej wersji", "interior das torres indisponível"));
			Rows.Add(new WordsRow("materialiserCocon", "materialiser cocon", "materialize cocoon", "materializza un bozzolo", "materializar capullo", "materializuj kokon", "materealizar casulo"));
			Rows.Add(new WordsRow("materialiserCocon_description", "créer un cocon pour se protéger des ennemis (sauf méduse)", "create a cocoon to be protected from enemies (except scyphozoa)", "materializza un bozzolo per proteggersi dai nemici", "crear un capullo para protegerse de los enemigos (excepto de la scyphozoa)", "utwórz kokon, aby chronić się przed przeciwnikami (z wyjątkiem scyfozoi)", "criar casulo para se proteger de inimigos (com excessão do cifozoário)"));
			Rows.Add(new WordsRow("materialiserPlateforme", "materialiser plateforme", "materialize platform", "materializza una piattaforma", "materializar plataforma", "materializuj platformę", "materealizar plataforma"));
			Rows.Add(new WordsRow("materialiserPlateforme_description", "créer une plateforme pour sauver d'une chute mortelle", "create a plateform to save from a deadly fall", "materializza una piattaforma per salvare da una caduta fatale", "crear una plataforma para salvar de una caída mortal", "utwórz platformę, aby uchronić się przed śmiertelnym upadkiem", "criar uma plataforma para se salvar de uma queda mortal"));
			Rows.Add(new WordsRow("modeAutoDefense", "mode auto défense", "self defense mode", "modalità di auto-difesa", "modo de autodefensa", "tryb samoobrony", "modo de auto-defesa"));
			Rows.Add(new WordsRow("modeAutoDefense_description", "aelita gèle le prochaine ennemi qu'elle rencontre", "aelita will freeze the next enemy she encounters", "aelita congelerà il prossimo nemico che incontra", "Aelita congelará al próximo enemigo que se encuentre", "aelita zamrozi kolejnego napotkanego przeciwnika", "aelita irá congelar o próximo inimigo que encontrar"));
			Rows.Add(new WordsRow("devImpoAelita", "indisponible : la procédure cdprog de materialisation n'est pas lancée", "unavailable: the cdprog materialization program isn´t launched", "non disponibile : il programma di materializzazione da\u00A0cd\u00A0\u00A0non è avviato", "no disponible: el programa de materialización no ha sido iniciado", "niedostępne: program materializacji nie został załadowany z dysku", "indisponível: o programa de materealização não foi iniciado"));
			Rows.Add(new WordsRow("testDejaCommencer", "indisponible : programme déjà lancé", "unavailable: program already launched", "non disponibile : programma già lanciato", "no disponible: el programa ya se ha iniciado", "niedostępne: program już uruchomiony", "indisponível: programa já iniciado"));
			Rows.Add(new WordsRow("changeS", "changer territoire", "change sector", "cambio settore", "cambiar de sector", "zmień sektor", "mudar de setor"));
			Rows.Add(new WordsRow("monterT", "monter (tour)", "go up (tower)", "sali (torre)", "ir arriba", "idź wyżej (wieża)", "subir (torre)"));
			Rows.Add(new WordsRow("descendreT", "descendre (tour)", "go down (tower)", "scendi (torre)", "ir abajo", "idź niżej (wieża)", "descer (torre)"));
			Rows.Add(new WordsRow("trackLost", "trace de l'élément perdue", "element track lost", "traccia elemento persa", "rastro del elemento perdido", "utracono ślad obiektu", "rastro de elemento perdido"));
			Rows.Add(new WordsRow("emplacements", "emplacements", "locations", "luoghi", "localizaciones", "lokacje", "lugares"));
			Rows.Add(new WordsRow("entities", "entités", "entities", "entità", "entidades", "podmioty", "entidades"));
			Rows.Add(new WordsRow("overvehicule", "overvehicules", "overvehicles", "veicoli", "vehículos", "pojazdy", "veículos"));
			Rows.Add(new WordsRow("strategies", "stratégies", "strategies", "strategie", "estrategias", "strategie", "estratégias"));
			Rows.Add(new WordsRow("avoidfights", "éviter combats", "avoid fights", "evita combattimento", "evitar combates", "unikaj walk", "evitar lutas"));
			Rows.Add(new WordsRow("actions", "actions", "actions", "azione", "acciones", "akcje", "ações"));
			Rows.Add(new WordsRow("noAction", "aucune action", "no action", "nessuna azione", "sin acciones", "brak akcji", "sem ações"));
			Rows.Add(new WordsRow("exeAction", "exécuter action", "execute actions", "esegui azione", "ejecutar acción", "wykonaj akcje", "executar ações"));
			Rows.Add(new WordsRow("agirTourImpoIsKo", "action indisponible : tour en régénération", "action unavailable: tower in regeneration", "azione impossibile : torre in rigenerazione", "acción no disponible: torre en proceso de regeneración", "akcja niedostępna : wieża w trakcie regeneracji", "ação indisponível: torre em regeneração"));
			// Index 504. The bracketed abbreviation matches the actionPoint row (506) in French
			// and English, "PA" and "AP". The two rows are edited separately, so they must change
			// together to stay in step.
			Rows.Add(new WordsRow("manqueAP", "pas assez de points d'action (PA)", "not enough action points (AP)", "punti azione non sufficienti (PA)", "puntos de acción (PA) insuficientes", "za mało punktów akcji", "pontos de ação (PA) insuficientes"));
			Rows.Add(new WordsRow("manqueChargement", "action de combat non chargée complètement", "battle action not fully loaded yet", "azione del combattimento caricata non completamente", "acción no cargada aún", "akcja nie jest jeszcze załadowana", "ação de batalha carregada ainda"));
			// Index 506, with healPoint at 507. These texts are two-letter abbreviations that
			// differ by language, e.g. "PA" in French and "AP" in English at 506.
			Rows.Add(new WordsRow("actionPoint", "PA", "AP", "PA", "PA", "PA", "PA"));
			Rows.Add(new WordsRow("healPoint", "PV", "HP", "PV", "PS", "HP", "PV"));
			Rows.Add(new WordsRow("devierAtk", "défense ultime", "ultimate defense", "difesa ultima", "defensa definitiva", "nieskończona obrona", "defesa suprema"));
			Rows.Add(new WordsRow("att_normale_name", "attaque normale", "normal attack", "attacco normale", "ataque normal", "normalny atak", "ataque normal"));
			Rows.Add(new WordsRow("att_puissante_name", "attaque puissante", "powerful attack", "attacco pesante", "ataque potente", "mocny atak", "ataque poderoso"));
			Rows.Add(new WordsRow("att_massive_name", "attaque massive", "massive attack", "attacco di massa", "ataque masivo", "potężny atak", "ataque massivo"));
			Rows.Add(new WordsRow("att_speciale_name", "pouvoir spécial (autocharge)", "special power (self-load)", "attacco speciale (autoricarica)", "ataque especial (autocarga)", "atak specjalny (auto-ładowanie)", "poder especial (autocarga)"));
			Rows.Add(new WordsRow("att_normale_description", "dégâts normaux sur un ennemi", "normal damages on one enemy", "danno normale ad un nemico", "daño normal a un enemigo", "normalne obrażenia na jednym przeciwniku", "dano normal à um inimigo"));
			Rows.Add(new WordsRow("att_puissante_description", "dégâts élevés sur un ennemi", "high damages on one enemy", "danno elevato ad un nemico", "grandes daños a un enemigo", "wysokie obrażenia na jednym przeciwniku", "dano alto à um inimigo"));
			// Index 515. The French, English, Italian and Spanish texts state a cost rule inside
			// brackets. That rule exists only as text; nothing in this table computes it.
			Rows.Add(new WordsRow("att_massive_description", "dégâts normaux sur tout les ennemis (coût=nombre d'ennemis)", "normal damage on each enemy (cost=enemy number)", "danno normale ad ogni nemico (costo=numero nemici)", "daño normal en cada enemigo (coste = número de enemigos)", "normalne obrażenia rozdzielone na każdego z przeciwików (koszt=ilość przeciwników)", "dano normal em cada inimigo"));
			Rows.Add(new WordsRow("att_normale_aelita", "champ de force", "energy field", "campo di forza", "campo de energía", "pole energii", "campo de força"));
			Rows.Add(new WordsRow("att_massive_aelita", "frappe angélique", "angelic strikes", "colpo angelico", "golpes angelicales", "anielskie skrzydła", "golpes angelicais"));
			Rows.Add(new WordsRow("att_speciale_aelita", "synthétisation", "creativity", "creazione", "sintetización", "kreatywność", "criatividade"));
			// Index 519. The amount of 10 is written into every text, so changing it means editing
			// all six strings.
			Rows.Add(new WordsRow("att_speciale_aelita_description", "rend insensible aux dégâts et rend 10 PV", "makes it immune to damages and gives back 10 HP", "lo rende immune ai danni e rende 10 HP", "se hace inmune y recupera 10 PS", "czyni odpornym na ataki i przywraca 10 HP", "fica imune a danos e recupera 10 PV"));
			Rows.Add(new WordsRow("att_normale_odd", "flèche laser", "laser arrow", "freccia laser", "flecha láser", "laserowa strzała", "flecha laser"));
			Rows.Add(new WordsRow("att_massive_odd", "tir en rafale", "long burst", "tempesta di frecce laser", "ráfaga flechas", "seria strzał", "rajada longa"));
			Rows.Add(new WordsRow("att_speciale_odd", "bouclier", "shield", "scudo", "escudo", "tarcza", "escudo"));
			Rows.Add(new WordsRow("att_speciale_odd_description", "pour tout dégât reçu, la moitié est renvoyée à l'adversaire", "for any damage received, half of it is send back to the opponent", "per ogni danno ricevuto, la metà è restituito al mittente", "devuelve al oponente la mitad del daño recibido", "połowa otrzymanych obrażeń rani również przeciwnika", "devolva ao oponente metade do dano recebido"));
			Rows.Add(new WordsRow("att_normale_ulrich", "impact", "impact", "impatto", "impacto", "uderzenie", "impacto"));
			Rows.Add(new WordsRow("att_massive_ulrich", "triangulaire", "triangulate", "triangolarizzazione", "triangular", "triangulacja", "triangular"));
			Rows.Add(new WordsRow("att_speciale_ulrich", "triplicata", "triplicate", "triplicazione", "triplicar", "triplikacja", "triplicar"));
			// Index 527. The three-turn duration is written as the digit 3 in each text.
			Rows.Add(new WordsRow("att_speciale_ulrich_description", "paralyse l'ennemi le plus puissant pour les 3 prochains tours", "paralyze most powerful enemy for next 3 turns", "paralizza il nemico più forte per i prossimi 3 turni", "paraliza al enemigo más potente durante los 3 próximos turnos", "sparaliżuj najsilniejszego przeciwnika na kolejne 3 tury", "paralisa o inimigo mais forte por 3 turnos"));
			Rows.Add(new WordsRow("att_normale_yumi", "lancer d'éventail", "fans", "lancio del ventaglio", "abanicos", "rzut wachlarzem", "leques"));
			Rows.Add(new WordsRow("att_massive_yumi", "télékinésie", "telekinesis", "telecinesi", "telequinesis", "telekineza", "telecinesia"));
			Rows.Add(new WordsRow("att_speciale_yumi", "soutien", "partnership", "sostegno", "apoyo", "współpraca", "parceria"));
			// Index 531. The two points are written as the digit 2 in each text, so the six
			// strings must change together if that amount changes.
			Rows.Add(new WordsRow("att_speciale_yumi_description", "redonne 2 PA à tous les autres Lyokoguerriers dans le combat", "gives back 2 AP to all others lyokowarriors in battle", "restituisce 2 PA a tutti gli altri guerrieri lyoko in battaglia", "devuelve 2 PA a todos los Guerreros de Lyoko en combate", "przywraca 2 PA wszystkim pozostałym Wojownikom Lyoko w walce", "devolve 2 PA todos os outros Guerreiros de Lyoko em batalha"));
			Rows.Add(new WordsRow("att_normale_william", "charge", "charge", "carica", "carga", "szarża", "carregar"));
			Rows.Add(new WordsRow("att_massive_william", "onde de choc", "shockwave", "onda shock", "onda de choque", "fala uderzeniowa", "onde de choque"));
			Rows.Add(new WordsRow("att_speciale_william", "aveuglement", "blindness", "cecità", "cegar", "oślepienie", "cegueira"));
			Rows.Add(new WordsRow("att_speciale_william_description", "dégats légers sur tous les ennemis et réduit leur attaque", "minimal damages on all enemies and reduce their attack power", "danno minimo a tutti i nemici e riduce il loro attacco per 1 turno", "causa daños leves a todos los enemigos y les reduce su ataque durante un turno", "zadaje lekkie obrażenia wszystkim przeciwnikom i zmniejsza ilość zadawanych przez nich obrażeń przez jedną turę", "dano mínimo em todos os inimigos e reduz seu poder de ataque por 1 turno"));
			// Index 536. The French "tir laser" recurs for several monster keys (539, 543, 545,
			// 550, 553, 555). Each key has its own row, so editing one copy leaves the others
			// unchanged.
			Rows.Add(new WordsRow("att_normale_krabe", "tir laser", "lazer shot", "colpo laser", "láser", "strzał z lasera", "laser"));
			Rows.Add(new WordsRow("att_massive_krabe", "rafale de tirs", "multi lazer", "raffica di colpi", "ráfaga láser", "multilaser", "rajada de laser"));
			Rows.Add(new WordsRow("att_speciale_krabe", "laser ventral", "ventral lazer", "ventaglio laser", "láser ventral", "laser z korpusu", "laser abdominal"));
			Rows.Add(new WordsRow("att_normale_kankrelat", "tir laser", "lazer shot", "colpo laser", "láser", "strzał z lasera", "laser"));
			Rows.Add(new WordsRow("att_massive_kankrelat", "-", "-", "-", "-", "-", "-"));
			Rows.Add(new WordsRow("att_normale_megatank", "tir vertical", "vertical shot", "colpo verticale", "disparo vertical", "strzał pionowy", "disparo vertical"));
			Rows.Add(new WordsRow("att_massive_megatank", "tir horizontal", "horizontal shot", "colpo orizzontale", "disparo horizontal", "strzał poziomy", "disparo horizontal"));
			Rows.Add(new WordsRow("att_normale_frolion", "tir laser", "laser shot", "colpo laser", "láser", "strzał z lasera", "laser"));
			Rows.Add(new WordsRow("att_massive_frolion", "jet d'acide", "jet acid", "getto acido", "ácido", "kwas", "ácido"));
			Rows.Add(new WordsRow("att_normale_block", "tir laser", "lazer shot", "colpo laser", "láser", "strzał z lasera", "laser"));
			Rows.Add(new WordsRow("att_massive_block", "anneaux de feu", "fire rings", "anello di fuoco", "anillos de fuego", "ogniste pierścienie", "anéis de fogo"));
			Rows.Add(new WordsRow("att_speciale_block", "laser glaçant", "ice shot", "laser ghiacciante", "rayo congelador", "lodowy promień", "raio de gelo"));
			Rows.Add(new WordsRow("att_normale_tarentule", "double tir", "double shot", "doppio colpo", "disparo doble", "podwójny strzał", "disparo duplo"));
			Rows.Add(new WordsRow("att_massive_tarentule", "rafale de tirs", "multi lazer", "raffica di colpi", "ráfaga láser", "multilaser", "rajada de laser"));
			Rows.Add(new WordsRow("att_normale_manta", "tir laser", "lazer shot", "colpo laser", "láser", "strzał z lasera", "laser"));
			Rows.Add(new WordsRow("att_puissante_manta", "tir concentré", "concentrated fire", "fuoco concentrato", "láser cargado", "skoncentrowany ogień", "disparo concentrado"));
			Rows.Add(new WordsRow("att_massive_manta", "mines flottantes", "floating mines", "mine fluttuanti", "minas flotantes", "latające miny", "minas voadoras"));
			Rows.Add(new WordsRow("att_normale_manta_noire", "tir laser", "lazer shot", "colpo laser", "láser", "strzał z lasera", "laser"));
			Rows.Add(new WordsRow("att_massive_manta_noire", "mines flottantes", "floating mines", "mine fluttuanti", "minas flotantes", "latające miny", "minas voadoras"));
			Rows.Add(new WordsRow("att_normale_rampant", "tir laser", "lazer shot", "colpo laser", "láser", "strzał z lasera", "laser"));
			Rows.Add(new WordsRow("att_massive_rampant", "rafale de tirs", "multi lazer", "raffica di colpi", "ráfaga láser", "multilaser", "rajada de laser"));
			Rows.Add(new WordsRow("att_normale_kolosse", "martèlement", "pounding", "martellamento", "porrazo", "łomotanie", "martelamento"));
			Rows.Add(new WordsRow("att_puissante_kolosse", "écrasement", "squashing", "schiacciamento", "aplastar", "zgniatanie", "esmagamento"));
			Rows.Add(new WordsRow("att_massive_kolosse", "balayage", "swipe", "trascinamento", "barrido", "zepchnięcie", "pancada forte"));
			// Index 560. Five texts put the bracketed effect right after the name with no space,
			// while the Spanish one has a space. These spacings are kept as stored.
			Rows.Add(new WordsRow("att_speciale_kolosse", "carapace(régénère)", "shell(regenerate)", "carapace(rigenerazione)", "escudo (regeneración)", "powłoka(regeneracja)", "carcaça(regeneração)"));
			Rows.Add(new WordsRow("comboUltime", "combo ultime", "ultimate combo", "combo finale", "combo final", "ostateczne kombo", "combo supremo"));
			// Index 562. Each text ends with the word for "with" and no trailing space, so the row
			// is only the opening of the description.
			Rows.Add(new WordsRow("comboUltimeDESCR", "attaque sur un type de monstre - nécessite deux LG avec", "one monster type attack - needs 2 LW with", "tipo di attacco di attacco di un mostro - necessita di 2 GL con", "ataque a todos los monstruos de un tipo - necesita dos GL con", "typ ataku na jednego potwora - wymaga 2 WL z", "ataque a todos os monstros de um tipo - precisa de 2 GL com"));
			// Index 563. Each text ends with a colon, and the row holds no target name after it.
			Rows.Add(new WordsRow("comboDegats", "dégâts élevés sur :", "high damages on:", "elevato danno critico su:", "daños graves a:", "wysokie obrażenia na:", "altos danos em:"));
			Rows.Add(new WordsRow("coupCritique", "coup critique", "critical hit", "colpo critico", "golpe crítico", "trafienie krytyczne", "golpe crítico"));
			Rows.Add(new WordsRow("bonusDegats", "dégâts critiques bonus", "critical damages bonus", "danni critici bonus", "bonus de daño crítico", "bonus trafień krytycznych", "bônus de dano crítico"));
			Rows.Add(new WordsRow("sacrifice", "sacrifice", "sacrifice", "sacrificio", "sacrificio", "poświęć", "sacrifício"));
			// Index 567. The two turns appear as the digit 2 in each text; like the row at 531,
			// this row states its amount only in text.
			Rows.Add(new WordsRow("sacrificeDESCR", "sacrifie le lyokoguerrier pour donner 2 tours à un autre", "sacrifice the lyokowarrior to give 2 turns to another", "sacrifica un guerriero lyoko per dare 2 turni ad un altro", "sacrifica un Guerrero de Lyoko para darle 2 turnos a otro", "poświęć jednego wojownika lyoko, aby dać innemu 2 tury więcej", "sacrifique um Guerreiro de Lyoko para dar 2 turnos a outro"));
			Rows.Add(new WordsRow("noTowerActionOnFollow", "actions indisponibles en suivant un lyokoguerrier dans une tour", "tower actions unavailable while following lyokowarrior in the tower", "azione impossibile finché i seguenti guerrieri lyoko sono nella torre", "acciones de torre no disponibles al seguir a un Guerrero de Lyoko al interior de una torre", "akcje wieży niedostępne, kiedy jest w niej następujący Wojownik Lyoko", "ações de torre indisponíveis enquanto estiver seguindo um Guerreiro de Lyoko no interior de uma torre"));
			Rows.Add(new WordsRow("stopFollow2", "arrêter de suivre", "stop following", "smetti di seguire", "no seguir a", "przestań podążać", "parar de seguir"));
			Rows.Add(new WordsRow("rttpTooClose", "le compte à rebours du rvlp est trop avançé", "rttp countdown is too advanced", "il timer del ritorno al passato è troppo elevato", "la cuenta atrás de la vuelta al pasado está demasiado avanzada", "odliczanie PDP jest zbyt zaawansowane", "a contagem regressiva do retorno no tempo está muito avançada"));
			Rows.Add(new WordsRow("lastAttackNotResolved", "l'attaque précédente n'est pas complètement résolue", "previous attack isn't completely resolved", "-", "-", "-", "o ataque passado não foi completamente resolvido"));
			Rows.Add(new WordsRow("puissanceSpectre", "puissance", "power", "energia", "potencia", "moc", "poder"));
			Rows.Add(new WordsRow("etatSpectre", "état", "condition", "condizione spettro", "estado", "stan", "condição"));
			// Index 574, first of the three etat rows at 574 to 576. The Italian texts at 575 and
			// 576 carry "(a)", while the one at 574 does not.
			Rows.Add(new WordsRow("etat1Spectre", "dangereux", "dangerous", "pericoloso", "peligroso", "niebezpieczny", "perigoso"));
			Rows.Add(new WordsRow("etat2Spectre", "ralenti", "slowed down", "rallentato(a)", "ralentizado", "spowolniony", "lento"));
			Rows.Add(new WordsRow("etat3Spectre", "bloqué", "locked", "bloccato(a)", "bloqueado", "zablokowany", "bloqueado"));
			Rows.Add(new WordsRow("seuilDegats", "dégâts", "damages", "danno causato", "daño causado", "zniszczenia spowodowane", "dano causado"));
			Rows.Add(new WordsRow("spectredetect", "spectre terrestre détecté", "terrestrial spectrum detected", "rilevato spettro terrestre", "espectro terrestre detectado", "naziemne spektrum wykryte", "espectro terrestre detectado"));
			Rows.Add(new WordsRow("gameOver_spectre", "l'attaque de xana a fait trop de dégâts sur terre", "Xana´s attack has done too much damage", "lo spettro di Xana ha causato molti danni", "el ataque de xana ha causado demasiados daños", "atak Xany spowodował zbyt duże zniszczenia", "o ataque de xana causou muitos danos"));
			Rows.Add(new WordsRow("tooMuchDamages", "trop de dégâts", "too much damages", "troppi danni", "demasiados daños", "zbyt duże zniszczenia", "muitos danos"));
			// Index 581. Every text holds exactly three $ marks, giving four parts in each
			// language. Editing one translation should keep that count, since the $ marks are
			// returned as part of the string.
			Rows.Add(new WordsRow("damagesIndispo", "estimation des degats indisponible$vérifie la fenêtre TV$désactive la tour$utilise le retour vers le passé", "damages evaluation unavailable$check the TV window$deactivate the tower$use the return to the past", "stima dei danni non disponibile$controlla la finestra della TV$disattiva la torre$usa il ritorno al passato", "evaluación de daños no disponible$comprueba la TV$desactiva la torre$usa la vuelta al pasado", "diagnoza zniszczeń niedostępna$sprawdź okno TV$dezaktywuj wieżę$użyj powrotu do przeszłości", "avaliaçãos de danos indisponível$verifique a janela de TV$desative a torre$use um retorno no tempo"));
			Rows.Add(new WordsRow("xanaMIB", "homme en noir xanatifié", "xanafied man in black", "uomo in nero xanificato", "hombre de negro xanificado", "sxanafikowany agent", "homem de preto xanificado"));
			Rows.Add(new WordsRow("xanaTeacher", "professeur xanatifié", "xanafied teacher", "professore xanificato", "profesor xanificado", "sxanafikowany nauczyciel", "professor xanificado"));
			Rows.Add(new WordsRow("xanaStudent", "élève xanatifié", "xanafied student", "studente xanificato", "estudiante xanificado", "sxanafikowany uczeń", "estudante xanificado"));
			Rows.Add(new WordsRow("xanaCriminal", "criminel xanatifié", "xanafied criminal", "criminale xanificato", "criminal xanificado", "sxanafikowany przestępca", "criminoso xanificado"));
			Rows.Add(new WordsRow("xanaCrows", "corbeaux xanatifiés", "xanafied crows", "corvi xanificati", "cuervos xanificados", "sxanafikowane tłumy", "corvos xanificados"));
			Rows.Add(new WordsRow("xanaRats", "rats xanatifiés", "xanafied rats", "topi xanificati", "ratas xanificadas", "sxanafikowane szczury", "ratos xanificicados"));
			Rows.Add(new WordsRow("xanaWolves", "loups xanatifiés", "xanafied wolves", "lupi xanificati", "lobos xanificados", "sxanafikowane wilki", "lobos xanificados"));
			Rows.Add(new WordsRow("xanaHornets", "frelons xanatifiées", "xanafied hornets", "calabroni xanificati", "avispas xanificadas", "sxanafikowane szerszenie", "vespas xanificadas"));
			Rows.Add(new WordsRow("xanaMonsterMat", "monstre materialisé", "monster materialized", "mostri materializzati", "monstruo materializado", "potwór zmaterializowany", "monstro materealizado"));
			Rows.Add(new WordsRow("xanaMilitaryLaserSat", "satellite - laser", "satellite - lazer", "satellite - laser", "satélite - láser", "satelita - laser", "satélite - laser"));
			Rows.Add(new WordsRow("xanaMeteore", "satellite - meteorite", "satellite - meteor", "satellite - meteorite", "satélite - meteorito", "satelita - meteoryt", "satélite - meteoro"));
			Rows.Add(new WordsRow("xanaHumanXanatif", "xanatif. humaine", "human xanafic.", "xanificaz. umana", "xanificación humana", "xanafikacja ludzi", "xanificação humana"));
			Rows.Add(new WordsRow("xanaNonHumanXanatif", "xanatif. non-humaine", "non human xanafic.", "xanificaz. non umana", "xanificación no humana", "xanafikacja nie-ludzi", "xanificação não humana"));
			Rows.Add(new WordsRow("xanaPolymorphicClone", "clone polymorphe", "polymorphic clone", "clone polimorfo", "clon polimórfico", "polimorficzny klon", "clone polimórfico"));
			Rows.Add(new WordsRow("xanaPoltergeist", "esprit frappeur", "poltergeist", "poltergeist", "poltergeist", "zjawa", "demônio"));
			Rows.Add(new WordsRow("xanaZombification", "zombification", "zombification", "zombificazione", "zombificación", "zombifikacja", "zumbificação"));
			Rows.Add(new WordsRow("xanaWeatherDisaster", "désastres météo.", "weather disaster", "disastro meteorologico", "desastres meteorológicos", "katastrofa naturalna", "desastre climático"));
			Rows.Add(new WordsRow("xanaElectricSphere", "sphère électrique", "electric sphere", "sfera elettrica", "esfera eléctrica", "elektryczna sfera", "esfera elétrica"));
			Rows.Add(new WordsRow("xanaClouds", "nuage électrique", "electric cloud", "nuvola elettrica", "nube eléctrica", "elektryczna chmura", "nuvem elétrica"));
			Rows.Add(new WordsRow("xanaToxicGaz", "gaz toxique", "toxic gas", "gas tossico", "gas tóxico", "toksyczny gaz", "gás tóxico"));
			Rows.Add(new WordsRow("xanaMagneticFieldOverload", "champ magnétique", "magnetic field", "sovraccarico del campo magnetico", "campo magnético", "pole magnetyczne", "campo magnético"));
			Rows.Add(new WordsRow("xanaPowerPlantOverload", "centrale élec.", "power plant", "sovraccarico impianto elettrico", "central eléctrica", "elektrownia", "usina elétrica"));
			Rows.Add(new WordsRow("editionSpeciale", "Edition Spéciale", "Special Edition", "Edizione Speciale", "Edición Especial", "Wydanie Specjalne", "edição especial"));
			Rows.Add(new WordsRow("tvClassic", "-", "-", "-", "-", "-", "-"));
			Rows.Add(new WordsRow("tvMeteore", "Meteore VG747 détourné intentionellement pour s'écraser sur terre", "Meteor VG747 intentionally diverted to collide on earth", "Meteorite VG747 intenzionalmente dirottato verso la terra", "Meteorito VG747 desviado intencionadamente en dirección a La Tierra", "Meteor VG747 celowo skierowany na kolizję z Ziemią", "Meteoro VG747 intencionalmente redirecionado para colidir com a Terra"));
			Rows.Add(new WordsRow("tvWeatherDisaster", "Tempête glaçiaire catastrophique dans la ville", "Catastrophic snowstorm in town", "Tempesta catastrofica mandata in città", "Catastrófica tormenta de nieve en la ciudad", "Katastrofalna zamieć śnieżna w mieście", "Nevasca catastrófica na cidade"));
			Rows.Add(new WordsRow("tvElectricSphere", "Phénomène de la sphère électrique - trois blessés", "Electrical sphere phenomenom - three people injured", "Fenomeno della sfera elettrica - tre persone ferite", "Fenómeno de esfera eléctrica - tres heridos", "Zjawisko elektrycznej sfery - trzy osoby ranne", "Fenômeno de esfera elétrica - três pessoas machucadas"));
			Rows.Add(new WordsRow("tvToxicGaz", "Attaque bactériologique en cours", "Bacteriologic attack in town", "Attacco batteriologico in città", "Ataque bacteriológico en la ciudad", "Atak bakteriologiczny w mieście", "Ataque bactereológico na cidade"));
			Rows.Add(new WordsRow("tvPowerPlantOverload", "Surcharge énergétique inquiétante à la centrale électrique", "Worrying energy overload at local power plant", "Preoccupante sovraccarico energetico alla centrale elettrica locale", "Sobrecarga preocupante de la central energética local", "Niepokojące przeciążenie lokalnej elektrowni", "Sobrecarga preocupante na usina de força local"));
			Rows.Add(new WordsRow("tvMIB", "Investigation d'agents fédéraux sur un adolescent hacker à Kadic", "State agents investigating teenage hacker in Kadic", "Gli agenti statali stanno investigando su un ragazzo hacker al Kadic", "La policía investiga al hacker adolescente de Kadic", "Agenci federalni przesłuchują nastoletniego hakera z Kadic", "A polícia está investigando o hacker adolescente de Kadic"));
			Rows.Add(new WordsRow("tvTeacher", "Adolescents kidnappés par le proviseur de Kadic", "Kadic Principal kidnaps teenagers", "Il preside del Kadic rapisce i ragazzi", "Director de kadic rapta a alumnos", "Dyrektor Kadic porywa nastolatków", "O Diretor do Kadic sequestra adolescentes"));
			Rows.Add(new WordsRow("tvStudent", "Violences étudiantes au collège-lyçée Kadic", "Student violences at Kadic school", "Violenze tra studenti alla scuola Kadic", "Alumnos muestran conductas violentas en Kadic", "Przemoc wśród uczniów szkoły Kadic", "Alunos mostram comportamento violento na escola Kadic"));
			Rows.Add(new WordsRow("tvCriminal", "Le criminel Pierre Nanquin en fuite", "Criminal mastermind Peter Duncan on the run", "Il boss criminale Peter Duncan è in fuga", "El criminal Peter Duncan se fuga de prisión", "Niebezpieczny przestępca Peter Duncan na wolności", "O criminoso Peter Duncan fugiu"));
			Rows.Add(new WordsRow("tvCrows", "Attaques de corbeaux à Kadic - Enquête en cours", "Crows attacks at Kadic - investigation in progress", "I corvi attaccano il Kadic - investigazioni in corso", "Ataques de cuervos en Kadic - investigación en curso", "Ataki kruków w Kadic - śledztwo w toku", "Ataque de corvos no Kadic - investigação em andamento"));
			Rows.Add(new WordsRow("tvWolves", "Loups repérés près de la forêt de Boulogne Billancourt", "Wolves seen near Boulogne Billancourt forest", "Avvistati lupi vicino alla foresta di Boulogne Billancourt", "Lobos avistados cerca del bosque de Boulogne Billancourt", "Wilki widziane niedaleko lasu Boulogne Billancourt", "Lobos foram vistos perto da floresta de Boulogne Billancourt"));
			Rows.Add(new WordsRow("tvRats", "Inquiétante prolifération de rats dans les égoûts de la ville", "Worrying rats proliferation in city's sewers", "Preoccupante proliferazione di ratti nelle fogne della città", "Preocupante proliferación de ratas en el alcantarillado de la ciudad", "Niepokojący przyrost liczby szczurów w miejskich kanałach", "Proliferação preocupante de ratos nos esgotos da cidade"));
			Rows.Add(new WordsRow("tvHornets", "Attaques de frêlons à Kadic - Enquête en cours", "Hornets attacks at Kadic - investigation in progress", "Hornet attaccano il Kadic - investigazione in corso", "Ataques de avispas en kadic - investigación en curso", "Ataki szerszeni w Kadic - śledztwo w toku", "Ataque de vespas no Kadic - investigação em andamento"));
			Rows.Add(new WordsRow("tvLyokomonsters", "Animaux dangereux repérés dans la ville", "Dangerous animals seen in town", "Animali pericolosi mandati in città", "Animales peligrosos avistados en la ciudad", "Niebezpieczne zwierzęta widziane w mieście", "Animais perigosos foram vistos na cidade"));
			// Index 620. The Spanish, Polish and Portuguese texts use \" escapes, so those strings
			// contain literal double quotes, while the other three use single quotes.
			Rows.Add(new WordsRow("tvMilitaryLaserSat", "Perte de contrôle du satellite Militaire français 'Mirage'", "Control lost on French Military satellite 'Mirage'", "Perso il controllo del satellite militare francese 'Mirage'", "Se pierde el control del Satélite Militar Francés \"Mirage\"", "Utracono kontrolę nad francuskim satelitą militarnym \"Mirage\"", "O controle sobre o Satélite Militar Francês \"Mirage\" foi perdido"));
			Rows.Add(new WordsRow("tvMagneticFieldOverload", "Surcharge magnétiques surnaturelles autour de Kadic", "Paranormal magnetic overload around Kadic", "Sovraccarico magnetico intorno al Kadic", "Sobrecarga magnética paranormal en Kadic", "Nienaturalne przeciążenia magnetyczne wokół Kadic", "Sobrecarga magnética anormal nos arredores do Kadic"));
			Rows.Add(new WordsRow("tvPaco", "Paco le roi du disco est de retour avec un nouvel album", "Paco the king of disco is back with a new album", "Paco il re della disco è tornato con un nuovo album", "Paco el Rey de la Disco vuelve con un nuevo álbum", "Paco król disco powraca z nowym albumem", "Paco o rei do disco está de volta com seu novo álbum"));
			Rows.Add(new WordsRow("tvCanteen", "Scandale sur les budgets des cantines d'école secondaires", "Scandal on high school canteen budgets", "Scandalo sui bilanci della mensa delle scuole superiori", "Escándalo en presupuestos de comedor escolar", "Skandal w sprawie budżetów szkolnych stołówek", "Escândalo na escola por causa do orçamento da cantina"));
			Rows.Add(new WordsRow("tvPills", "Réforme sur les coûts des médicaments", "Reform on generic medicine costs", "Riforma sui costi delle medicine generiche", "Reforma en costes de medicina general", "Reforma listy leków refundowanych", "Reforma nos custos da Medicina genérica"));
			Rows.Add(new WordsRow("tvJournal", "Grand coucours du journalisme des écoles", "Big contest of in-school journalism", "Grande concorso di giornalismo della scuola", "Gran concurso de periodismo interescolar", "Wielki konkurs wewnątrzszkolnego dziennikarstwa", "Grande concurso de jornalismo na escola"));
			Rows.Add(new WordsRow("tvFoot", "Nouveau classement pour la finale de Ligue 1", "New ranking for the Champions League Final", "Nuova classifica per la finale della Champions League", "Nueva clasificación para la Final de la Champions League", "Nowy ranking na finał Ligii Mistrzów", "Novo ranking para a Liga Final dos Campeões"));
			Rows.Add(new WordsRow("tvWeather", "Une semaine ensoleillée pour tout le territoire", "A sunny week for the whole country", "Una settimana di sole per tutto il paese", "Semana soleada en todo el país", "Słoneczny tydzień w całym kraju", "Uma semana ensolarada em todo o país"));
			Rows.Add(new WordsRow("tvMoney", "Les petites épargnes menaçées cette année", "Small savings to be threathened this year", "I piccoli risparmi devono essere trattenuti per quest'anno", "Pequeños ahorros amenzados este año", "Drobne oszczędności są w tym roku zagrożone", "Pequenas economias para se preocupar este ano"));
			Rows.Add(new WordsRow("tvConcert", "Subdigitals en concert toute la semaine", "Subdigitals live concert all the week", "Subdigitals in concerto per tutta la settimana", "Subdigitales en concierto toda la semana", "Subdigitals na żywo przez cały tydzień", "Concerto ao vivo dos Subdigitais durante toda a semana"));
			Rows.Add(new WordsRow("tvFiremen", "Les exploits des pompiers célébrés dans le quartier nord", "Firemen achievements celebrated in north district", "Traguardo dei pompieri festeggiato nel quartiere nord", "Logros del cuerpo de bomberos celebrados en el distrito norte", "Świętowanie osiągnięć\u00A0strażaków w północnej dzielnicy", "Conquistas do Corpo de Bombeiros celebradas no distrito Norte"));
			Rows.Add(new WordsRow("tvPolice", "Enquête sur les nouvelles gendarmeries", "Investigation on the new police stations", "Indagini sulla nuova stazione di polizia", "Investigación sobre las nuevas comisarías", "Śledztwo w sprawie nowych komisariatów", "Investigações das Novas Estações de Polícia"));
			Rows.Add(new WordsRow("tvPhones", "Une couverture téléphonique doublée d'ici 2 ans", "The phone coverage doubled within the next two years", "La copertura telefonica sarà raddoppiata nei prossimi due anni", "La cobertura telefónica se doblará en los próximos dos años", "Zasięg telefonii komórkowej podwoi się w ciągu dwóch lat", "A cobertura telefônica dobrou nesses últimos dois anos"));
			Rows.Add(new WordsRow("tvForest", "La préservation des bois de Boulogne à l'honneur", "Spotlight on preserving the Boulogne forest", "Presentazione della conservazione della foresta di Boulogne", "La conservación del bosque de Boulogne en el punto de mira", "Rzucamy światło na sprawę\u00A0ratowania lasu w Boulogne", "A preservação da floresta Boulogne está nos holofotes"));
			Rows.Add(new WordsRow("tvFood", "Les dangers de la malbouffe pointés du doigt", "The dangers of junk food highlighted", "I pericoli di cibo spazzatura in evidenza", "Los peligros de la comida basura", "Demaskujemy niebezpieczeństwa śmieciowego jedzenia", "Os perigos das comidas gordurosas"));
			Rows.Add(new WordsRow("tvTrainStation", "Renovations de la gare du nord", "North train Station under renovations", "Restauro della stazione nord", "Reformas de la estación del norte", "Północna stacja kolejowa w remoncie", "A Estação de trem do Norte está em reforma"));
			Rows.Add(new WordsRow("tvHospital", "Le personnel des hopitaux sous la pression", "Hospital staff under major pressure", "Personale dell'ospedale sotto pressione", "Personal del hospital bajo presión", "Personel szpitala pod dużą presją", "Administração do hospital está sob pressão"));
			Rows.Add(new WordsRow("tvBus", "Grêve des transports reconduite", "Bus and Car company strikes extended", "Scioperi delle compagnie di Bus e Auto", "Huelgas de transportes prolongadas", "Strajk pracowników komunikacji miejskiej przedłużony", "Greve de Carros e Ônibus foi extendida"));
			Rows.Add(new WordsRow("tvSwimmingPool", "Reouverture de la piscine du Grand Parc", "Reopening of Big Park's swimming pool", "Riapertura della piscina di Big Park", "Reapertura de la piscina del Parque Mayor", "Ponowne otwarcie pływalni Big Park", "Reabertura da piscina do Parque Maior"));
			Rows.Add(new WordsRow("tvSpace", "Un nouveau satellite opérationnel cette année", "A new satelite operational this year", "Un nuovo satellite operativo quest'anno", "Nuevo satélite operativo este año", "Nowy satelita w użytku już od tego roku", "Novo satélite em operação este ano"));
			Rows.Add(new WordsRow("tvStreets", "Concours des noms de rue les plus originaux", "Contest of most original streets names", "Strade con nomi più originali", "Concurso de nombres de calles más originales", "Ulice z najoryginalniejszymi nazwami", "Concurso de nomes de ruas mais originais"));
			// Index 641. The key is follower, but the texts mean "share". The row is fetched by
			// this exact name, whatever the texts say.
			Rows.Add(new WordsRow("follower", "partager", "share", "condividere", "compartir", "udostępnij", "compartilhar"));
			Rows.Add(new WordsRow("destination", "destinations", "destinations", "destinazioni", "destinos", "cele podróży", "destinos"));
			Rows.Add(new WordsRow("stopFollow", "arrêter de partager la destination", "stop sharing destination", "interruzione condivisione della destinazione", "dejar de compartir destino", "przestań udostępniać cel podróży", "parar de compartilhar destino"));
			Rows.Add(new WordsRow("blocageInfo", "utilise la voix de quelqu'un pouvant le/la convaincre de relâcher le lyokoguerrier", "use the voice of someone that can convince him/her to release the lyokowarrior", "usa la voce di qualcuno che possa convincerlo/a a lasciar andare il guerriero lyoko", "utiliza la voz de alguien que pueda convencer al bloqueador para que libere al Guerrero de Lyoko", "użyj głosu osoby, która może ją/jego przekonać, aby wypuścić Wojownika Lyoko", "usar a voz de alguém que o(a) convença a liberar o Guerreiro de Lyoko"));
			Rows.Add(new WordsRow("blocageInfoBase", "retenu par :", "held by:", "trattenuto da:", "bloqueado por:", "zatrzymany przez:", "mantido por:"));
			// Index 646. Italian, Spanish and Portuguese hold the same word "liberando", and the
			// French text matches the key's spelling.
			Rows.Add(new WordsRow("liberation", "liberation", "freeing", "liberando", "liberando", "uwolnienie", "liberando"));
			// Index 647, first of the seven phoneBlock_ rows, 647 to 653, each a short label.
			Rows.Add(new WordsRow("phoneBlock_chantage", "chantage", "blackmail", "ricatto", "chantaje", "szantaż", "chantagem"));
			Rows.Add(new WordsRow("phoneBlock_heuredecolle", "heure de colle", "hour of detention", "ora di punizione", "hora de castigo", "godzina szlabanu", "hora de detenção"));
			Rows.Add(new WordsRow("phoneBlock_potdecolle", "pot-de-colle", "clingy", "colla", "incordio", "czepialstwo", "seguindo"));
			Rows.Add(new WordsRow("phoneBlock_convocation", "convocation", "meeting", "convocazione", "reunión", "spotkanie", "reunião"));
			Rows.Add(new WordsRow("phoneBlock_sortiescolaire", "sortie scolaire", "school trip", "gita scolastica", "excursión", "wycieczka szkolna", "excursão"));
			Rows.Add(new WordsRow("phoneBlock_partVacances", "part en vacances", "prepare for vacation", "preparazione per le vacanze", "de vacaciones", "jedzie na wakacje", "se preparando para as férias"));
			Rows.Add(new WordsRow("phoneBlock_corveesmaison", "corvées de nettoyage", "clean-up chores", "compito di pulizia della stanza", "tareas de limpieza", "obowiązek sprzątania", "tarefas de limpeza"));
			// Index 654. The texts are one word in most languages, but the Portuguese one has
			// three, so the key's name does not limit the text's length.
			Rows.Add(new WordsRow("oneWordPowerPlant", "centrale", "powerplant", "centrale", "central", "elektrownia", "usina de força"));
			// Index 655. A validation message. The rule it states is text only, and nothing in
			// this table enforces it.
			Rows.Add(new WordsRow("earthAttackMinimum", "Au moins un type d'attaque terrestre de Xana doit être selectionné", "At least one xana earth-attack type must be selected", "Deve essere selezionato almeno un tipo di attacco di xana sulla terra", "Debe seleccionarse al menos un tipo de ataque terrestre de XANA", "Musi zostać wybrany przynajmniej jeden typ ataku xany na ziemię", "pelo menos um ataque de xana na Terra deve ser selecionado"));
			// Index 656. The French, English, Italian and Spanish texts are the same phrase, so
			// choosing among those four languages returns identical strings.
			Rows.Add(new WordsRow("progressionlog", "progression log", "progression log", "progression log", "progression log", "dziennik postępów", "notas de progresso"));
			Rows.Add(new WordsRow("forum", "forum", "forum", "forum", "foro", "forum", "fórum"));
			// Index 658, the question about quitting the game; compare askQuit at 113, which asks
			// about a tutorial.
			Rows.Add(new WordsRow("quitConfirm", "êtes vous sûr de vouloir quitter le jeu?", "are you sure you want to quit the game?", "sei sicuro di voler chiudere il gioco?", "¿seguro de que quieres salir del juego?", "Czy na pewno chcesz wyjść z gry?", "você tem certeza que quer sair do jogo?"));
			// Index 659. Each text ends with "de", "from" or a similar word and no trailing space,
			// so the name that follows is not part of the row.
			Rows.Add(new WordsRow("hint", "Un conseil de", "An advice from", "Un suggerimento da", "Un consejo de", "Rada od", "Um conselho de"));
			Rows.Add(new WordsRow("loadingComplete", "chargement terminé", "loading complete", "caricamento completo", "carga completada", "ładowanie zakończone", "-"));
			Rows.Add(new WordsRow("clickToContinue", "cliquez pour continuer", "click to continue", "clicca per continuare", "haz click para continuar", "kliknij, aby kontynuować", "-"));
			Rows.Add(new WordsRow("targetUnreacheable", "la cible n'est pas atteignable", "the target cannot be reached", "L'obiettivo non può essere raggiunto", "el objetivo no se puede alcanzar", "the target cannot be reached", "-"));
			Rows.Add(new WordsRow("activMoveClone", "déplacement automatique du clone activé", "clone's automatic movement enabled", "", "", "", ""));
			Rows.Add(new WordsRow("virt", "virt.", "virt.", "", "", "", ""));
			Rows.Add(new WordsRow("decryptDejaStart", "décryptage déjà lancé", "decyphering already started", "", "", "", ""));
			Rows.Add(new WordsRow("procDevirtImpo", "devirt proc. indisponible", "devirt proc. unavailable", "", "", "", ""));
			Rows.Add(new WordsRow("AucunVirt", "aucun Lyokoguerrier virtualisé", "no Lyokowarrior virt.", "", "", "", ""));
			Rows.Add(new WordsRow("locEnCours", "localisation en cours", "localization ongoing", "", "", "", ""));
			// Index 669, the last Add. Afterwards Rows.Count is 670, one more than the largest
			// enum value, so every rowIds member indexes inside the list. A new row belongs after
			// this call, paired with a new last enum member.
			Rows.Add(new WordsRow("procVirtEnCours", "proc. virt en cours", "virt proc. ongoing", "", "", "", ""));
		}

		/// <summary>
		/// Turns a key name into a row with Enum.Parse and returns it as IGoogle2uRow; the
		/// assignment from Rows compiles, so WordsRow converts to that interface. A name that fails
		/// to parse is logged once and gives null, so callers must check for null.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			// Stays null unless the indexing succeeds, and that null is what the method returns
			// after a logged failure.
			IGoogle2uRow row = null;
			
			// Enum.Parse also trims surrounding white space and splits on commas, OR-ing the
			// parts. So " tour " gives 9, and "deja, tour" gives 13 | 9 = 13, the deja row. A
			// negative digit string such as "-1" parses, then fails at the index and is caught. A
			// number too large for an int makes Enum.Parse throw OverflowException, which is not
			// an ArgumentException and leaves this method.
			try
			{
				// Enum.Parse matches names case-sensitively and also accepts a string of digits as
				// a numeric value, so "tour" and "9" both give value 9 and return the same row. A
				// digit string past the last member, such as "670", still parses, but indexing
				// Rows with it (Count 670) throws ArgumentOutOfRangeException. That exception
				// derives from ArgumentException, so it ends in the catch below, just as an
				// unknown name, an empty string or a null input (ArgumentNullException) does.
				row = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			} catch(ArgumentException)
			{
				// String concatenation treats a null in_RowString as empty, so a null input logs
				// the message starting with " is not a member", and the method then returns null.
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			
			
			// Null after any caught failure; otherwise the row at the parsed position.
			return row;
		}
		
		/// <summary>
		/// Looks up by enum value, which is used directly as the index, so no string is parsed. The
		/// value must be one of the declared members (0 to 669). An int cast to rowIds outside that
		/// range names no row.
		/// </summary>
		public IGoogle2uRow GetGenRow(Words.rowIds in_RowID)
		{
			IGoogle2uRow row = null;
			
			try
			{
				// The enum value becomes the index with no parsing: rowIds.arena gives Rows[372],
				// rowIds.tour gives Rows[9].
				row = Rows[(int)in_RowID];
			} catch(KeyNotFoundException e)
			{
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			
			return row;
		}

		/// <summary>
		/// Typed version of GetGenRow(rowIds): the same index, but it returns the WordsRow itself,
		/// so callers can use WordsRow's members without casting from IGoogle2uRow.
		/// </summary>
		public WordsRow GetRow(Words.rowIds in_RowID)
		{
			WordsRow row = null;

			try
			{
				// The enum value is the position: rowIds.commandenonEntrer gives Rows[0], and
				// rowIds.procVirtEnCours gives Rows[669], the last row.
				row = Rows[(int)in_RowID];
			} catch(KeyNotFoundException e)
			{
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}

			return row;
		}
		
		
		/// <summary>
		/// Same parsing path as GetGenRow(string), but returns WordsRow instead of the interface.
		/// "9", "tour" and " tour " all give Rows[9]; an unknown name is logged and gives null.
		/// </summary>
		public WordsRow GetRow(string in_RowString)
		{
			WordsRow row = null;
			
			try
			{
				// Enum.Parse is called without the ignoreCase flag, so "Tour" fails here and is
				// logged, while "tour" succeeds.
				row = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			} catch(ArgumentException)
			{
				// Same message as the interface version, so the log alone does not show which of
				// the two string lookups reported it.
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			
			
			return row;
		}


		/// <summary>
		/// The single shared table. The first read runs the private constructor and builds all 670
		/// rows; later reads return the same object.
		/// </summary>
		public static Words Instance
		{
			// Each read returns the same object. The object is built when NestedWords is first
			// touched, which happens only through this getter.
			get {
				// Reading the nested class's static field runs NestedWords' type initializer on
				// first access, so the table is built then, not when Words itself is first
				// referenced.
				return NestedWords.instance;
			}
		}
		
		/// <summary>
		/// Holder class whose only job is to create the single Words object. Because Words'
		/// constructor is private, only code inside Words, such as this nested class, can call it.
		/// </summary>
		class NestedWords
		{
			/// <summary>
			/// An explicit static constructor, even an empty one, keeps the runtime from marking
			/// the type beforefieldinit. The field below is therefore initialized at the first
			/// access to NestedWords, not at an earlier point the runtime chooses.
			/// </summary>
			static NestedWords() {}
			/// <summary>
			/// Created by the type initializer, which the runtime runs at most once per application
			/// domain. readonly fixes only the reference: it cannot be replaced after
			/// initialization.
			/// </summary>
			internal static readonly Words instance = new Words();
		}
	}
}
