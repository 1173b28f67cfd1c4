/*
 * Holds a fixed, in-memory table of 116 localized names, one row per key, built once when the
 * shared instance is first requested. The rowIds enum gives each key its position. The lookup
 * methods turn a key or enum value into that position and index the Rows list with it. So the
 * constructor's Add order, the enum values and the rowNames array must stay aligned. String
 * lookups go through Enum.Parse, and when they fail they log to the Unity console and return null.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Sealed with a private constructor, so code outside the class can only reach the table
	/// through Instance.
	/// </summary>
	public sealed class Names : IGoogle2uDB
	{
		/// <summary>
		/// Keys in the same order as the enum and the constructor's rows, so rowNames[i] names
		/// Rows[i]. For example, rowNames[2] is "scJapon", rowIds.scJapon is 2, and the third Add
		/// builds that row.
		/// </summary>
		public string[] rowNames = new string[]{"scFrance","scFrance2","scJapon","scJapon2","scAmazonie","scAmazonie2","scNvMexique","scNvMexique2","scSiberie","scSiberie2","scEspace","scEspace2","montagne","desert","banquise","foret","carthage","replikamontagne","replikadesert","replikaforet","replikabanquise","replikacarthage","reseauLyoko","reseauReplikaMontagne","reseauReplikaDesert","reseauReplikaForet","reseauReplikaBanquise","reseauReplikaCarthage","aelita","odd","ulrich","yumi","jeremie","william","franz","hopper","anthea","overbike","overwing","overboard","rorkal","navskid","skidbladnir","transporteur","neutre","krabe","krabePluriel","block","blockPluriel","kankrelat","kankrelatPluriel","frolion","frolionPluriel","tarentule","tarentulePluriel","megatank","megatankPluriel","gardien","meduse","manta","mantaPluriel","manta_noire","rampant","rampantPluriel","kolosse","kalamar","kongre","rekin","polymorphe","clone_polymorphe","clone_polymorphePluriel","clone","clone_aelita","manta_hopper","rampant_hopper","lgXana","lgXanaPluriel","delmas","hertz","dellarobbia","dellarobbia2","dunbar","dunbar2","stern","stern2","ishiyama","ishiyama2","jimmorales","jimmorales2","hiroki","johnny","nicolas","herve","milly","tamiya","sissi","obj_city","obj_kadic","obj_forest","obj_factory","obj_classroom","obj_canteen","obj_administration","obj_dorm","obj_gym","obj_park","obj_sewers","obj_yumishouse","obj_bridge","obj_forestroad","obj_hermitage","obj_cliffs","obj_cathedrale","obj_labo","obj_scanners","obj_superc"};
		/// <summary>
		/// Filled only by the private constructor. Lookups index it by position, so removing,
		/// inserting or reordering entries moves every later key onto another row. The list is
		/// public and mutable, so outside changes to it also change what later lookups return.
		/// </summary>
		public List<NamesRow> Rows = new List<NamesRow>();
		
		/// <summary>
		/// Returns the one shared table. Reading it touches NestedNames.instance, so the
		/// constructor runs the first time Instance is read rather than when Names is first
		/// referenced. The runtime's type initializer runs it at most once, even across threads.
		/// </summary>
		public static Names Instance
		{
			get
			{
				return NestedNames.instance;
			}
		}

		// Private constructor to instantiate class statically
		private Names()
		{
			// Row order is the lookup key: this first Add sits at index 0, which is
			// rowIds.scFrance, and each following Add takes the next index, up to 115 for
			// obj_superc. The first argument repeats the key and the six after it are the row's
			// texts.
			Rows.Add(new NamesRow("scFrance","France","France","Francia","Francia","Francja","França"));
			Rows.Add(new NamesRow("scFrance2","Usine de Boulogne Billancourt","Boulogne Billancourt Factory","Fabbrica di Boulogne Billancourt","Fábrica de Boulogne-Billancourt","Fabryka w Boulogne Billancourt","Fábrica de Boulogne Billancourt"));
			Rows.Add(new NamesRow("scJapon","Japon","Japan","Giappone","Japón","Japonia","Japão"));
			Rows.Add(new NamesRow("scJapon2","Barrage de Kawaguchi","Kawaguchi Dam","Diga di Kawaguchi","Presa de Kawaguchi","Tama Kawaguchi","Represa de Kawaguchi"));
			Rows.Add(new NamesRow("scAmazonie","Amazonie","Amazonia","Amazzonia","Amazonia","Amazonia","Amazonia"));
			Rows.Add(new NamesRow("scAmazonie2","Base scientifique","Scientific Base","Base scientifica","Base científica","Ośrodek naukowy","Base Científica"));
			Rows.Add(new NamesRow("scNvMexique","Nouveau Mexique","New Mexico","Nuovo Messico","Nuevo México","Nowy Meksyk","Novo México"));
			Rows.Add(new NamesRow("scNvMexique2","Base militaire","Military Base","Base militare","Base militar","Baza wojskowa","Base Militar"));
			Rows.Add(new NamesRow("scSiberie","Sibérie","Siberia","Siberia","Siberia","Syberia","Sibéria"));
			Rows.Add(new NamesRow("scSiberie2","Base scientifique de Yakutsk","Yakutsk Scientific Base","Base scientifica di Yakutsk","Base científica de Yakutsk","Baza naukowa Yakutsk","Base Científica de Yakutsk"));
			Rows.Add(new NamesRow("scEspace","Espace","Space","Spazio","Espacio","Przestrzeń kosmiczna","Espaço"));
			Rows.Add(new NamesRow("scEspace2","Station Spatiale Internationale","Space station","Stazione Spaziale Internazionale","Estación Espacial Internacional","Stacja kosmiczna","Estação Especial Internacional"));
			Rows.Add(new NamesRow("montagne","montagne","mountain","montagna","montañas","góry","montanhas"));
			Rows.Add(new NamesRow("desert","desert","desert","deserto","desierto","pustynia","deserto"));
			Rows.Add(new NamesRow("banquise","banquise","ice","ghiaccio","hielo","lód","gelo"));
			Rows.Add(new NamesRow("foret","foret","forest","foresta","bosque","las","floresta"));
			Rows.Add(new NamesRow("carthage","carthage","carthage","cartagine","sector 5","kartagina ","área 5"));
			Rows.Add(new NamesRow("replikamontagne","replika montagne","mountain replika","replika montagna","réplika de las montañas","górska replika","réplica das montanhas"));
			Rows.Add(new NamesRow("replikadesert","replika desert","desert replika","replika deserto","réplika del desierto","pustynna replika","réplica do deserto"));
			Rows.Add(new NamesRow("replikaforet","replika foret","forest replika","replika foresta","réplika del bosque","lodowa replika","réplica da floresta"));
			Rows.Add(new NamesRow("replikabanquise","replika banquise","ice replika","replika ghiaccio","réplika del hielo","leśna replika","réplica do gelo"));
			Rows.Add(new NamesRow("replikacarthage","replika carthage","carthage replika","replika cartagine","réplika del sector 5","replika kartaginy","réplica da área 5"));
			Rows.Add(new NamesRow("reseauLyoko","réseau lyoko","lyoko network","rete lyoko","red de lyoko","sieć Lyoko","rede de lyoko"));
			Rows.Add(new NamesRow("reseauReplikaMontagne","réseau replika\u00A0montagne","mountain replika network","rete replika montagna","red de réplika de las montañas","sieć górskiej repliki","rede da réplica das montanhas"));
			Rows.Add(new NamesRow("reseauReplikaDesert","réseau replika desert","desert replika network","rete\u00A0replika deserto","red de réplika del desierto","sieć pustynnej repliki","rede da réplica do deserto"));
			Rows.Add(new NamesRow("reseauReplikaForet","réseau replika foret","forest replika network","rete\u00A0replika foresta","red de réplika del bosque","sieć lodowej repliki","rede da réplica da floresta"));
			Rows.Add(new NamesRow("reseauReplikaBanquise","réseau replika banquise","ice replika network","rete\u00A0replika ghiaccio","red de réplika del hielo","sieć leśnej repliki","rede da réplica do gelo"));
			Rows.Add(new NamesRow("reseauReplikaCarthage","réseau replika carthage","carthage replika network","rete replika cartagine","red de réplika del sector 5","sieć repliki kartaginy","rede da réplica da área 5"));
			// Rows like this one repeat the same text in every language but still pass six texts,
			// like every other row.
			Rows.Add(new NamesRow("aelita","aelita","aelita","aelita","aelita","aelita","aelita"));
			Rows.Add(new NamesRow("odd","odd","odd","odd","odd","odd","odd"));
			Rows.Add(new NamesRow("ulrich","ulrich","ulrich","ulrich","ulrich","ulrich","ulrich"));
			Rows.Add(new NamesRow("yumi","yumi","yumi","yumi","yumi","yumi","yumi"));
			Rows.Add(new NamesRow("jeremie","jérémie","jeremy","jeremy","jeremy","jeremy","jeremy"));
			Rows.Add(new NamesRow("william","william","william","william","william","william","william"));
			Rows.Add(new NamesRow("franz","franz","franz","franz","franz","franz","franz"));
			Rows.Add(new NamesRow("hopper","hopper","hopper","hopper","hopper","hopper","hopper"));
			Rows.Add(new NamesRow("anthea","anthéa","anthea","anthéa","anthea","antea","anthea"));
			Rows.Add(new NamesRow("overbike","overbike","overbike","overbike","overbike","overbike","overbike"));
			Rows.Add(new NamesRow("overwing","overwing","overwing","overwing","overwing","overwing","overwing"));
			Rows.Add(new NamesRow("overboard","overboard","overboard","overboard","overboard","overboard","overboard"));
			Rows.Add(new NamesRow("rorkal","rorkal","rorkal","rorkal","rorkal","rorkal","rorkal"));
			Rows.Add(new NamesRow("navskid","navskid","navskid","navskid","navskid","navskid","navskid"));
			Rows.Add(new NamesRow("skidbladnir","skidbladnir","skidbladnir","skidbladnir","skidbladnir","skidbladnir","skidbladnir"));
			Rows.Add(new NamesRow("transporteur","transporteur","transporter","trasportatore","transportador","transporterze","transportador"));
			Rows.Add(new NamesRow("neutre","neutre","neutral","neutro","neutro","neutralny","neutro"));
			Rows.Add(new NamesRow("krabe","krabe","krab","krabe","cangrejo","krab","caranguejo"));
			// Each key ending in Pluriel directly follows its singular key and holds plural forms,
			// so the pair sits at neighbouring indexes, here 45 and 46.
			Rows.Add(new NamesRow("krabePluriel","krabes","krabs","krabe","cangrejos","kraby","caranguejos"));
			Rows.Add(new NamesRow("block","block","blok","block","bloque","blok","bloco"));
			Rows.Add(new NamesRow("blockPluriel","blocks","bloks","block","bloques","bloki","blocos"));
			Rows.Add(new NamesRow("kankrelat","kankrelat","kankrelat","kankrelat","cucaracha","karaluch","barata"));
			Rows.Add(new NamesRow("kankrelatPluriel","kankrelats","kankrelats","kankrelat","cucarachas","karaluchy","baratas"));
			Rows.Add(new NamesRow("frolion","frolion","hornet","hornet","avispa","szerszeń","vespa"));
			Rows.Add(new NamesRow("frolionPluriel","frolions","hornets","hornet","avispas","szerszenie","vespas"));
			Rows.Add(new NamesRow("tarentule","tarentule","tarentula","tarantula","tarántula","tarantula","tarantula"));
			Rows.Add(new NamesRow("tarentulePluriel","tarentules","tarentulas","tarantule","tarántulas","tarantule","tarantulas"));
			Rows.Add(new NamesRow("megatank","mégatank","megatank","megatank","megatanque","megaczołg","megatanque"));
			Rows.Add(new NamesRow("megatankPluriel","mégatanks","megatanks","megatank","megatanques","megaczołgi","megatanques"));
			Rows.Add(new NamesRow("gardien","gardien","guardian","guardiano","guardián","strażnik","guardião"));
			Rows.Add(new NamesRow("meduse","méduse","scyphozoa","scyphozoa","scyphozoa","scyfozoa","cifozoário"));
			Rows.Add(new NamesRow("manta","manta","manta","manta","manta","manta","arraia"));
			Rows.Add(new NamesRow("mantaPluriel","mantas","mantas","mante","mantas","manty","arraias"));
			Rows.Add(new NamesRow("manta_noire","manta noire","black manta","manta nera","manta negra","czarna manta","arraia negra"));
			Rows.Add(new NamesRow("rampant","rampant","creeper","creeper","gusano","pełzacz","rastejante"));
			Rows.Add(new NamesRow("rampantPluriel","rampants","creepers","creeper","gusanos","pełzacze","rastejantes"));
			Rows.Add(new NamesRow("kolosse","kolosse","kolossus","kolossus","koloso","kolos","kolosso"));
			Rows.Add(new NamesRow("kalamar","kalamar","kalamar","kalamar","kalamar","kalmar","kalamar"));
			Rows.Add(new NamesRow("kongre","kongre","kongre","kongre","kongrio","konger","kongre"));
			Rows.Add(new NamesRow("rekin","rekin","shark","shark","tiburón","rekin","tubarão"));
			Rows.Add(new NamesRow("polymorphe","polymorphe","polymorph","polimorfo","polimorfo","polimorf","polimorfo"));
			Rows.Add(new NamesRow("clone_polymorphe","clone polymorphe","polymorphic clone","clone polimorfo","clon polimórfico","klon polimorficzny","clone polimórfico"));
			Rows.Add(new NamesRow("clone_polymorphePluriel","clones polymorphe","polymorphic clones","cloni polimorfi","clones polimórficos","klony polimorficzne","clones polimórficos"));
			Rows.Add(new NamesRow("clone","clone","clone","clone","clon","klon","clone"));
			Rows.Add(new NamesRow("clone_aelita","clone d'aelita","aelita's clone","clone di aelita","clon de aelita","klon aelity","clode de aelita"));
			Rows.Add(new NamesRow("manta_hopper","manta de hopper","hopper's manta","manta di hopper","manta de hopper","manta hoppera","arraia de hopper"));
			Rows.Add(new NamesRow("rampant_hopper","rampant de hopper","hopper's creeper","creeper di hopper","gusano de hopper","pełzacz hoppera","rastejador de hopper"));
			Rows.Add(new NamesRow("lgXana","lgXanatifié","xanafiedLw","glXanificati","GLXanificado","sxanafikowanyWL","GLXanificado"));
			Rows.Add(new NamesRow("lgXanaPluriel","lgXanatifiés","xanafiedLw","glXanificati","GLXanificados","sxanafikowaniWL","GLXanificados"));
			Rows.Add(new NamesRow("delmas","m. delmas","mr delmas","sig. delmas","sr. delmas","pan delmas","sr. delmas"));
			Rows.Add(new NamesRow("hertz","mlle hertz","mrs hertz","sig.ra hertz","srta. hertz","pani hertz","sra. hertz"));
			Rows.Add(new NamesRow("dellarobbia","m. dellarobbia","mr. dellarobbia","sig. dellarobbia","sr. dellarobbia","pan dellarobbia","sr. dellarobbia"));
			Rows.Add(new NamesRow("dellarobbia2","mme. dellarobbia","ms. dellarobbia","sig.ra dellarobbia","sra. dellarobbia","pani dellarobbia","sra. dellarobbia"));
			Rows.Add(new NamesRow("dunbar","m. dunbar","mr. dunbar","sig. dunbar","sr. dunbar","pan dunbar","sr. dunbar"));
			Rows.Add(new NamesRow("dunbar2","mme. dunbar","ms. dunbar","sig.ra dunbar","sra. dunbar","pani dunbar","sra. dunbar"));
			Rows.Add(new NamesRow("stern","m. stern","mr. stern","sig. stern","sr. stern","pan stern","sr. stern"));
			Rows.Add(new NamesRow("stern2","mme. stern","ms. stern","sig.ra stern","sra. stern","pani stern","sra. stern"));
			Rows.Add(new NamesRow("ishiyama","m. ishiyama","mr. ishiyama","sig. ishiyama","sr. ishiyama","pan ishiyama","sr. ishiyama"));
			Rows.Add(new NamesRow("ishiyama2","mme. ishiyama","ms. ishiyama","sig.ra ishiyama","sra. ishiyama","pani ishiyama","sra. ishiyama"));
			// jimmorales2 carries the same six texts as jimmorales but is a separate key at index
			// 88, so both names resolve to a row.
			Rows.Add(new NamesRow("jimmorales","jim moralès","jim morales","jim morales","jim morales","jim morales","jim morales"));
			Rows.Add(new NamesRow("jimmorales2","jim moralès","jim morales","jim morales","jim morales","jim morales","jim morales"));
			Rows.Add(new NamesRow("hiroki","hiroki ishiyama","hiroki ishiyama","hiroki ishiyama","hiroki ishiyama","hiroki ishiyama","hiroki ishiyama"));
			Rows.Add(new NamesRow("johnny","johnny cleary","johnny cleary","johnny cleary","johnny cleary","johnny cleary","johnny cleary"));
			Rows.Add(new NamesRow("nicolas","nicolas poliakoff","nicolas poliakoff","nicolas poliakoff","nicolas poliakoff","nicolas poliakoff","nicolas poliakoff"));
			Rows.Add(new NamesRow("herve","hervé pichon","herb pichon","herb pichon","herb pichon","herb pichon","herb pichon"));
			Rows.Add(new NamesRow("milly","milly solovieff","milly solovieff","milly solovieff","milly solovieff","milly solovieff","milly solovieff"));
			Rows.Add(new NamesRow("tamiya","tamiya diopp","tamiya diopp","tamiya diopp","tamiya diopp","tamiya diopp","tamiya diopp"));
			Rows.Add(new NamesRow("sissi","sissi delmas","sissi delmas","sissi delmas","sissi delmas","sissi delmas","sissi delmas"));
			// From here to the end, keys with the obj_ prefix take indexes 96 to 115.
			Rows.Add(new NamesRow("obj_city","Ville","City","Città","Ciudad","Miasto","Cidade"));
			Rows.Add(new NamesRow("obj_kadic","Kadic","Kadic","Kadic","Kadic","Kadic","Kadic"));
			Rows.Add(new NamesRow("obj_forest","Forêt","Forest","Foresta","Bosque","Las","Floresta"));
			Rows.Add(new NamesRow("obj_factory","Usine","Factory","Fabbrica","Fábrica","Fabryka","Fábrica"));
			Rows.Add(new NamesRow("obj_classroom","Salle de classe","Classroom","Classe","Clase","Klasa","Sala de Aula"));
			Rows.Add(new NamesRow("obj_canteen","Réfectoire","Canteen","Mensa","Cafetería","Stołówka","Refeitório"));
			Rows.Add(new NamesRow("obj_administration","Administration","Administration","Amministrazione","Administración","Administracja","Administração"));
			Rows.Add(new NamesRow("obj_dorm","Chambres","Dorms","Dormitori","Dormitorios","Internat","Dormitório"));
			Rows.Add(new NamesRow("obj_gym","Gymnase","Gym","Palestra","Gimnasio","Sala gimnastyczna","Ginásio"));
			Rows.Add(new NamesRow("obj_park","Parc","Park","Parco","Parque","Park","Parque"));
			Rows.Add(new NamesRow("obj_sewers","Egouts","Sewers","Fogne","Alcantarillas","Kanały","Esgotos"));
			Rows.Add(new NamesRow("obj_yumishouse","Maison de Yumi","Yumi's House","Casa di Yumi","Casa de Yumi","Dom Yumi","Casa da Yumi"));
			Rows.Add(new NamesRow("obj_bridge","Pont","Bridge","Ponte","Puente","Most","Ponto"));
			Rows.Add(new NamesRow("obj_forestroad","Chemin forestier","Forest Road","Strada nel bosco","Camino del bosque","Leśna Droga","Caminho da Floresta"));
			Rows.Add(new NamesRow("obj_hermitage","Hermitage","Hermitage","Hermitage","Hermita","Pustelnia","Casa Abandonada"));
			Rows.Add(new NamesRow("obj_cliffs","Falaises","Cliffs","Scogliera","Acantilados","Klify","Penhasco"));
			Rows.Add(new NamesRow("obj_cathedrale","Salle cathedrale","Cathedral","Cattedrale","Catedral","Katedra","Catedral"));
			Rows.Add(new NamesRow("obj_labo","Laboratoire","Lab","Laboratorio","Laboratorio","Laboratorium","Laboratório"));
			Rows.Add(new NamesRow("obj_scanners","Scanners","Scanners","Scanner","Escáneres","Skanery","Escaners"));
			Rows.Add(new NamesRow("obj_superc","Supercalculateur","Supercomputer","Supercomputer","Superordenador","Superkomputer","Supercomputador"));
		}
		
		/// <summary>
		/// Holder type whose only job is to own the shared field, tying its creation to the first
		/// read of Instance.
		/// </summary>
		class NestedNames
		{	
			// Explicit static constructor to tell C# compiler not to mark type as beforefieldinit
			static NestedNames()
			{
			}
			/// <summary>
			/// Created when NestedNames is first used. Being readonly, the reference cannot be
			/// replaced afterwards.
			/// </summary>
			internal static readonly Names instance = new Names();
		}
		
		/// <summary>
		/// Explicit values 0 to 115 double as indexes into Rows. Each name equals the first
		/// argument of the row at that index and the rowNames entry at that index. Any new key
		/// needs the same position in all three places, and its explicit value must equal that
		/// position.
		/// </summary>
		public enum rowIds { scFrance = 0,scFrance2 = 1,scJapon = 2,scJapon2 = 3,scAmazonie = 4,scAmazonie2 = 5,scNvMexique = 6,scNvMexique2 = 7,scSiberie = 8,scSiberie2 = 9,scEspace = 10,scEspace2 = 11,montagne = 12,desert = 13,banquise = 14,foret = 15,carthage = 16,replikamontagne = 17,replikadesert = 18,replikaforet = 19,replikabanquise = 20,replikacarthage = 21,reseauLyoko = 22,reseauReplikaMontagne = 23,reseauReplikaDesert = 24,reseauReplikaForet = 25,reseauReplikaBanquise = 26,reseauReplikaCarthage = 27,aelita = 28,odd = 29,ulrich = 30,yumi = 31,jeremie = 32,william = 33,franz = 34,hopper = 35,anthea = 36,overbike = 37,overwing = 38,overboard = 39,rorkal = 40,navskid = 41,skidbladnir = 42,transporteur = 43,neutre = 44,krabe = 45,krabePluriel = 46,block = 47,blockPluriel = 48,kankrelat = 49,kankrelatPluriel = 50,frolion = 51,frolionPluriel = 52,tarentule = 53,tarentulePluriel = 54,megatank = 55,megatankPluriel = 56,gardien = 57,meduse = 58,manta = 59,mantaPluriel = 60,manta_noire = 61,rampant = 62,rampantPluriel = 63,kolosse = 64,kalamar = 65,kongre = 66,rekin = 67,polymorphe = 68,clone_polymorphe = 69,clone_polymorphePluriel = 70,clone = 71,clone_aelita = 72,manta_hopper = 73,rampant_hopper = 74,lgXana = 75,lgXanaPluriel = 76,delmas = 77,hertz = 78,dellarobbia = 79,dellarobbia2 = 80,dunbar = 81,dunbar2 = 82,stern = 83,stern2 = 84,ishiyama = 85,ishiyama2 = 86,jimmorales = 87,jimmorales2 = 88,hiroki = 89,johnny = 90,nicolas = 91,herve = 92,milly = 93,tamiya = 94,sissi = 95,obj_city = 96,obj_kadic = 97,obj_forest = 98,obj_factory = 99,obj_classroom = 100,obj_canteen = 101,obj_administration = 102,obj_dorm = 103,obj_gym = 104,obj_park = 105,obj_sewers = 106,obj_yumishouse = 107,obj_bridge = 108,obj_forestroad = 109,obj_hermitage = 110,obj_cliffs = 111,obj_cathedrale = 112,obj_labo = 113,obj_scanners = 114,obj_superc = 115}
		
		/// <summary>
		/// Converts a key name to its row through the enum. Enum.Parse is case-sensitive here, so
		/// "ScFrance" fails while "scFrance" gives 0 and returns Rows[0]. It also accepts numeric
		/// text: "5" returns Rows[5], the scAmazonie2 row. "200" parses, but the List indexer then
		/// throws ArgumentOutOfRangeException, which derives from ArgumentException and so is
		/// caught. Null, empty and unknown names are caught the same way, logged, and answered with
		/// null.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			// Stays null when the lookup throws, which is what callers receive on failure.
			IGoogle2uRow rs = null;
			try
			{
				rs = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch(System.ArgumentException)
			{
				// The same message is logged for an out-of-range number as for an unknown name.
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return rs;
		}
		
		/// <summary>
		/// Indexes Rows directly with the enum's numeric value, with no string parsing. Each
		/// declared rowIds member maps to an existing row, from 0 (scFrance) to 115 (obj_superc).
		/// The row is returned through the IGoogle2uRow interface, like the string overload.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow rs = null;
			try
			{
				// For example, (int)rowIds.hopper is 35, so this returns the 36th row added by the
				// constructor.
				rs = Rows[(int)in_RowID];
			}
			catch (System.Collections.Generic.KeyNotFoundException err)
			{
				UnityEngine.Debug.LogError(in_RowID + " not found: " + err.Message);
			}
			return rs;
		}
		
		/// <summary>
		/// Same position lookup as the enum GetGenRow, but typed as NamesRow so callers reach the
		/// row's own members without a cast.
		/// </summary>
		public NamesRow GetRow(rowIds in_RowID)
		{
			NamesRow rs = null;
			try
			{
				rs = Rows[(int)in_RowID];
			}
			catch (System.Collections.Generic.KeyNotFoundException err)
			{
				UnityEngine.Debug.LogError(in_RowID + " not found: " + err.Message);
			}
			return rs;
		}
		
		
		/// <summary>
		/// Typed counterpart of the string GetGenRow: same parsing rules, same caught exceptions
		/// and same null on failure, but returning NamesRow.
		/// </summary>
		public NamesRow GetRow(string in_RowString)
		{
			NamesRow rs = null;
			try
			{
				// For example, "obj_labo" parses to 113, and Rows[113] is the row built with
				// "Laboratoire" as its first text.
				rs = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch(System.ArgumentException)
			{
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return rs;
		}
	}
}
