/*
 * Holds a fixed table of window titles, one row per window key, each with French, English,
 * Italian, Spanish, Polish and Portuguese text, and shares it through a single instance. The
 * constructor fills Rows in the same order as the rowIds enum. Every lookup turns its key into an
 * index by casting or parsing it to rowIds, so a member's ordinal is its position in Rows. String
 * lookups use Enum.Parse; when parsing fails they log a Unity error and return null. Outside code
 * reaches the data only through Instance, because the constructor is not public.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using Google2u;
 
namespace Google2u{
  /// <summary>
  /// Implements IGoogle2uDB, so code written against the generic database interface can fetch rows
  /// through the GetGenRow overloads. The class is sealed and has no public constructor, so outside
  /// code cannot build a second table.
  /// </summary>
  public sealed class WindowsNames : IGoogle2uDB {

    /// <summary>
    /// Keys of the 71 rows, with ordinals 0 to 70. Each member's ordinal must equal the position of
    /// its row in Rows and in rowNames. Adding, removing or reordering a member needs the same
    /// change to the Rows.Add calls and to rowNames, or lookups return the wrong row.
    /// </summary>
    public  enum rowIds {
      anomaly,
      firewall,
      scancard,
      diffvirt,
      devirt,
      cam,
      virtualmap,
      citymap,
      elementzoom,
      carthagedata,
      climsc,
      cloneae,
      com,
      combat,
      console,
      virtualheart,
      lyokoconnect,
      consolecode,
      lyokocreate,
      cryptosmasher,
      debug,
      statsenergy,
      transfenergy,
      flazer,
      jeremification,
      help,
      encryptaudio,
      hopperstatus,
      inhibitors,
      journaldecrypt,
      journalhopper,
      journaljeremie,
      kadikeon,
      cdplayer,
      immusroom,
      legend,
      mataelita,
      reseauelec,
      marabounta,
      memoirelg,
      elevatorlock,
      overbike,
      overboard,
      overwing,
      rvlp,
      reboot,
      kiwi,
      scannerindiv,
      scanners,
      satcontrol,
      satplanif,
      satweb,
      superscan,
      telephone,
      transition,
      transporter,
      visuelAelita,
      skidarrimage,
      skidgarage,
      skidmater,
      skidcontrol,
      skidregen,
      skidnav,
      xanac,
      xanat,
      tv,
      horloge,
      voicelegend,
      resolve,
      resolveEarthCode,
      resolveMix,
    }

      //! Array of string mapping to the enum value.
    public string[] rowNames = new string[] {"anomaly","firewall","scancard","diffvirt","devirt","cam","virtualmap","citymap","elementzoom","carthagedata","climsc","cloneae","com","combat","console","virtualheart","lyokoconnect","consolecode","lyokocreate","cryptosmasher","debug","statsenergy","transfenergy","flazer","jeremification","help","encryptaudio","hopperstatus","inhibitors","journaldecrypt","journalhopper","journaljeremie","kadikeon","cdplayer","immusroom","legend","mataelita","reseauelec","marabounta","memoirelg","elevatorlock","overbike","overboard","overwing","rvlp","reboot","kiwi","scannerindiv","scanners","satcontrol","satplanif","satweb","superscan","telephone","transition","transporter","visuelAelita","skidarrimage","skidgarage","skidmater","skidcontrol","skidregen","skidnav","xanac","xanat","tv","horloge","voicelegend","resolve","resolveEarthCode","resolveMix"};

    /// <summary>
    /// Rows in rowIds order: index i holds the translations for the enum member whose ordinal is i.
    /// The list is public and mutable. Inserting or removing entries at runtime moves every later
    /// row away from the index its enum member points to.
    /// </summary>
    public List<WindowsNamesRow> Rows = new List<WindowsNamesRow>();

    /// <summary>
    /// Has no access modifier, so it is private, and the only instance is the one
    /// NestedWindowsNames creates. Each call passes the key, then the six languages in the order
    /// fr, en, it, es, pl, pt. WindowsNamesRow discards the key, so the key is only a label and a
    /// row's identity comes from its position.
    /// </summary>
    WindowsNames () {
        // Row 0, matching rowIds.anomaly; each following call is one ordinal higher.
        Rows.Add(new WindowsNamesRow( "anomaly"			,"anomalie"					,"anomaly"					,"anomalia"				,"anomalía"				,"anomalia"				,"anomalia"));
        Rows.Add(new WindowsNamesRow( "firewall"			,"pare-feu"					,"firewall"					,"firewall"					,"cortafuegos"				,"firewall"				,"firewall"				 ));
        Rows.Add(new WindowsNamesRow( "scancard"			,"carte scan"				,"scan card"				,"scanner card"				,"tarjeta escaneo"			,"karta skanu"				,"cartão de escaner"));
        Rows.Add(new WindowsNamesRow( "diffvirt"			,"virt différée"			,"deferred virt"			,"virt. differita"			,"virt. retardada"			,"opóźniona wirtualizacja"	,"virtualização automática"));
        Rows.Add(new WindowsNamesRow( "devirt"				,"devirt"					,"devirt"					,"devirt"					,"devirt"					,"devirt"					,"desvirt"));
        Rows.Add(new WindowsNamesRow( "cam"					,"caméras usine"			,"factory cams"				,"videocamere fabbrica"		,"cámaras fábrica"			,"monitoring"				,"câmeras da fábrica"));
        Rows.Add(new WindowsNamesRow( "virtualmap"			,"carte virtuelle"			,"virtual map"				,"mappa virtuale"			,"holomapa"					,"mapa lyoko"				,"mapa virtual"));
        Rows.Add(new WindowsNamesRow( "citymap"				,"carte ville"				,"city map"					,"mappa città"				,"mapa ciudad"				,"plan miasta"				,"mapa da cidade"));
        Rows.Add(new WindowsNamesRow( "elementzoom"			,"zoom élément"				,"element zoom"				,"zoom elemento"			,"ampliar elemento"			,"powiększenie elementu"	,"ampliar elemento"));
        Rows.Add(new WindowsNamesRow( "carthagedata"		,"données carthage"			,"carthage data"			,"dati di cartagine"		,"datos sector 5"			,"dane z kartaginy"			,"dados da área 5"));
        Rows.Add(new WindowsNamesRow( "climsc"				,"refroidissement s.c."		,"s.c. cooldown"			,"sys. raffreddamento"		,"refrigeración sup. ord."	,"chłodzenie s.k."			,"refrigeração do sup. com."));
        Rows.Add(new WindowsNamesRow( "cloneae"				,"clone aelita"				,"aelita clone"				,"clone aelita"				,"clon aelita"				,"klon aelity"				,"clone de aelita"));
        Rows.Add(new WindowsNamesRow( "com"					,"com."						,"com."						,"com."						,"com."						,"kom."						,"com."));
        Rows.Add(new WindowsNamesRow( "combat"				,"combat"					,"battle"					,"battaglia"				,"combate"					,"walka"					,"batalha"));
        Rows.Add(new WindowsNamesRow( "console"				,"terminal"					,"terminal"					,"terminal"					,"terminal"					,"terminal"					,"terminal"));
        Rows.Add(new WindowsNamesRow( "virtualheart"		,"coeur virtuel"			,"virtual heart"			,"cuore virtuale"			,"núcleo de lyoko"			,"serce Lyoko"				,"núcleo de lyoko"));
        Rows.Add(new WindowsNamesRow( "lyokoconnect"		,"connexion à lyoko"		,"lyoko connection"			,"connessione lyoko"		,"conexión lyoko"			,"połączenie z Lyoko"		,"conexão com lyoko"));
        Rows.Add(new WindowsNamesRow( "consolecode"			,"code"						,"code"						,"code"						,"code"						,"code"						,"código"));
        // The Italian text has an escaped no-break space between its two words. Trim in
        // WindowsNamesRow strips only the ends of a string, so this character stays in the stored
        // value.
        Rows.Add(new WindowsNamesRow( "lyokocreate"			,"création de lyoko"		,"lyoko creation"			,"creazione\u00A0lyoko"			,"creación lyoko"			,"tworzenie Lyoko"			,"criação de lyoko"));
        Rows.Add(new WindowsNamesRow( "cryptosmasher"		,"cryptosmasher"			,"cryptosmasher"			,"cryptosmasher"			,"cryptosmasher"			,"cryptosmasher"			,"esmagador de cripto."));
        Rows.Add(new WindowsNamesRow( "debug"				,"debug"					,"debug"					,"debug"					,"debug"					,"debug"					,"debug"));
        Rows.Add(new WindowsNamesRow( "statsenergy"			,"stats energie"			,"energy stats"				,"statistiche energia"		,"energía"					,"status energetyczny"		,"energia"));
        Rows.Add(new WindowsNamesRow( "transfenergy"		,"transfert énergie"		,"energy transfer"			,"trasferimento energia"	,"transferir energía"		,"transfer energii"			,"transferência de energia"));
        Rows.Add(new WindowsNamesRow( "flazer"				,"flèches laser odd"		,"odd's lazer arrows"		,"frecce laser odd"			,"flechas láser"			,"laserowe strzały"			,"flechas laser de odd"));
        Rows.Add(new WindowsNamesRow( "jeremification"		,"Jeremifcation"			,"Jeremification"			,"Jeremificazione"			,"Jeremificación"			,"Jeremifikacja"			,"Jeremificação"));
        Rows.Add(new WindowsNamesRow( "help"				,"aide"						,"help"						,"aiuto"					,"ayuda"					,"pomoc"					,"ajuda"));
        Rows.Add(new WindowsNamesRow( "encryptaudio"		,"synthétiseur vocal"		,"vocal synthetizer"		,"sintetizzatore vocale"	,"sintetizador de voz"		,"syntezator głosu"			,"sintetizador de voz"));
        Rows.Add(new WindowsNamesRow( "hopperstatus"		,"statut hopper"			,"hopper status"			,"stato hopper"				,"estado hopper"			,"status hopper'a"			,"condição de hopper"));
        Rows.Add(new WindowsNamesRow( "inhibitors"			,"inhibiteurs"				,"inhibitors"				,"inibitori"				,"inhibidores"				,"inhibitory"				,"inibidores"));
        Rows.Add(new WindowsNamesRow( "journaldecrypt"		,"décryptage du journal"	,"journal decyphering"		,"decriptazione diario"		,"descodificación diario"	,"deszyfrowanie dziennika"	,"descriptografia do diário"));
        Rows.Add(new WindowsNamesRow( "journalhopper"		,"journal hopper"			,"hopper's journal"			,"diario di hopper"			,"diario de hopper"			,"dziennik Hoppera"			,"diário de hopper"));
        Rows.Add(new WindowsNamesRow( "journaljeremie"		,"journal jérémie"			,"jeremy's journal"			,"diario di jeremy"			,"diario de jeremy"			,"dziennik Jeremiego"		,"diário de jeremy"));
        Rows.Add(new WindowsNamesRow( "kadikeon"			,"kadikeon"					,"kadikeon"					,"kadikeon"					,"kadikeon"					,"kadikeon"					,"kadikeon"));
        Rows.Add(new WindowsNamesRow( "cdplayer"			,"lecteur cd"				,"cd player"				,"lettore cd"				,"lector cd"				,"napęd cd"					,"leitor de pc"));
        Rows.Add(new WindowsNamesRow( "immusroom"			,"immu's room"				,"immu's room"				,"immu's room"				,"immu's room"				,"immu's room"				,"quarto do immu"));
        Rows.Add(new WindowsNamesRow( "legend"				,"légende carte virtuelle"	,"virtual map legend"		,"legenda carta virtuale"	,"leyenda holomapa"			,"legenda mapy wirtualnej"	,"legenda do mapa virtual"));
        Rows.Add(new WindowsNamesRow( "mataelita"			,"materialisation aelita"	,"aelita's materialization"	,"materializzazione aelita"	,"materialización aelita"	,"materializacja aelity"	,"materealização de aelita"));
        Rows.Add(new WindowsNamesRow( "reseauelec"			,"réseau électrique"		,"electricity network"		,"rete elettrica"			,"red eléctrica"			,"sieć elektryczna"			,"rede elétrica"));
        Rows.Add(new WindowsNamesRow( "marabounta"			,"marabounta"				,"marabounta"				,"marabounta"				,"marabunta"				,"marabunta"				,"marabounta"));
        Rows.Add(new WindowsNamesRow( "memoirelg"			,"mémoire lyoko guerrier"	,"lyoko warrior memory"		,"memoria guerriero lyoko"	,"memoria Guerrero de Lyoko","pamięć Wojownika Lyoko"	,"memória do Guerreiro de Lyoko"));
        Rows.Add(new WindowsNamesRow( "elevatorlock"		,"blocage ascenceur"		,"elevator lock"			,"ascensore"				,"ascensor"					,"winda"					,"trava do elevador"));
        Rows.Add(new WindowsNamesRow( "overbike"			,"overbike"					,"overbike"					,"overbike"					,"overbike"					,"overbike"					,"overbike"));
        Rows.Add(new WindowsNamesRow( "overboard"			,"overboard"				,"overboard"				,"overboard"				,"overboard"				,"overboard"				,"overboard"));
        Rows.Add(new WindowsNamesRow( "overwing"			,"overwing"					,"overwing"					,"overwing"					,"overwing"					,"overwing"					,"overwing"));
        Rows.Add(new WindowsNamesRow( "rvlp"				,"retour vers le passé"		,"return to the past"		,"ritorno al passato"		,"vuelta al pasado"			,"powrót do przeszłości"	,"retorno no tempo"));
        Rows.Add(new WindowsNamesRow( "reboot"				,"reboot"					,"reboot"					,"riavvio"					,"reiniciar"				,"reboot"					,"reiniciar"));
        Rows.Add(new WindowsNamesRow( "kiwi"				,"recherche kiwi"			,"kiwi search"				,"ricerca kiwi"				,"búsqueda kiwi"			,"wyszukiwanie kiwi"		,"busca kiwi"));
        Rows.Add(new WindowsNamesRow( "scannerindiv"		,"scanner indiv."			,"indiv. scanner"			,"scanner individuale"		,"escaneo indiv."			,"skaner indywidualny"		,"escaner individual"));
        Rows.Add(new WindowsNamesRow( "scanners"			,"scanners"					,"scanners"					,"scanner"					,"escáner"					,"skanery"					,"escaners"));
        Rows.Add(new WindowsNamesRow( "satcontrol"			,"contrôle sat."			,"sat. control"				,"controllo sat."			,"control sat."				,"kontrola satelitów"		,"controle do sat."));
        Rows.Add(new WindowsNamesRow( "satplanif"			,"planification sat."		,"sat. planification"		,"pianificazione sat."		,"planificación sat."		,"plany satelitów"			,"planificação do sat."));
        Rows.Add(new WindowsNamesRow( "satweb"				,"web sat."					,"sat. web"					,"web sat."					,"web sat."					,"sieć satelitarna"			,"web sat."));
        Rows.Add(new WindowsNamesRow( "superscan"			,"superscan"				,"superscan"				,"superscanner"				,"superescáner"				,"superskaner"				,"superescaner"));
        Rows.Add(new WindowsNamesRow( "telephone"			,"téléphone"				,"phone"					,"telefono"					,"teléfono"					,"telefon"					,"telephone"));
        Rows.Add(new WindowsNamesRow( "transition"			,"liaison"					,"link"						,"collegamento"				,"enlace"					,"łącze"					,"link"));
        Rows.Add(new WindowsNamesRow( "transporter"			,"transporteur"				,"transporter"				,"trasportatore"			,"transportador"			,"transporter"				,"transportador"));
        Rows.Add(new WindowsNamesRow( "visuelAelita"		,"visuel aelita"			,"aelita's visual"			,"visuale di aelita"		,"visual aelita"			,"widok aelity"				,"visão de aelita"));
        Rows.Add(new WindowsNamesRow( "skidarrimage"		,"arrimage skid"			,"skid docking"				,"stiva skid"				,"anclaje skid"				,"dokowanie skida"			,"ancoragem da skid"));
        Rows.Add(new WindowsNamesRow( "skidgarage"			,"garage skid"				,"garage skid"				,"garage skid"				,"hangar skid"				,"garaż skida"				,"hangar da skid"));
        Rows.Add(new WindowsNamesRow( "skidmater"			,"matérialisation skid"		,"skid materialization"		,"materializzazione skid"	,"materialización skid"		,"materializacja skida"		,"materealização da skid"));
        Rows.Add(new WindowsNamesRow( "skidcontrol"			,"contrôle skid"			,"skid control"				,"controllo skid"			,"control skid"				,"kontrola skida"			,"controle da skid"));
        Rows.Add(new WindowsNamesRow( "skidregen"			,"regeneration skid"		,"skid regeneration"		,"rigenerazione skid"		,"regeneración skid"		,"regeneracja skida"		,"regeneração da skid"));
        Rows.Add(new WindowsNamesRow( "skidnav"				,"navskid"					,"navskid"					,"navskid"					,"navskid"					,"navskid"					,"navskid"));
        Rows.Add(new WindowsNamesRow( "xanac"				,"code corrompu"			,"code corrupted"			,"codice corrotto"			,"código corrupto"			,"kod uszkodzony"			,"código corrompido"));
        Rows.Add(new WindowsNamesRow( "xanat"				,"lien terre-xana"			,"xana-earth link"			,"link xana-terra"			,"vínculo xana-tierra"		,"połączenie Xany z ziemią"	,"link xana-terra"));
        Rows.Add(new WindowsNamesRow( "tv"					,"television"				,"television"				,"televisione"				,"televisión"				,"telewizja"				,"televisão"));
        Rows.Add(new WindowsNamesRow( "horloge"				,"horloge"					,"clock"					,"orologio"					,"reloj"					,"zegar"					,"relógio"));
        Rows.Add(new WindowsNamesRow( "voicelegend"			,"légende voix"				,"voices legend"			,"legenda vocale"			,"leyenda voces"			,"legenda głosów"			,"legenda vocal"));
        Rows.Add(new WindowsNamesRow( "resolve"				,"correction adn"			,"dna repair"				,"correzione DNA"			,"corrección ADN"			,"korekta DNA"				,"reparo de DNA"));
        Rows.Add(new WindowsNamesRow( "resolveEarthCode"	,"correction code terre"	,"EarthCode repair"			,"correzione Codice Terra"	,"corrección Código Tierra"	,"naprawa Kodu Ziemia"		,"reparo do Código Terra"));
        // Last row, at index 70, matching rowIds.resolveMix. A new row goes after it, together
        // with a new last enum member and a new last rowNames entry.
        Rows.Add(new WindowsNamesRow( "resolveMix"			,"etat melange ADN"			,"DNA mix status"			,"stato mix DNA"			,"estado mezcla ADN"		,"status pomieszania DNA"	,"condição da mistura de DNA"));
    }

    /// <summary>
    /// Holder class whose static field the runtime creates once, when it initializes the type. This
    /// gives one shared WindowsNames, and the type initialization runs once without explicit
    /// locking.
    /// </summary>
    class NestedWindowsNames{
        /// <summary>
        /// Runs the private constructor, so all 71 rows exist before any caller can read Instance.
        /// </summary>
        internal static readonly WindowsNames instance = new WindowsNames();
    }

    /// <summary>
    /// Every caller gets the same object, so a change to its Rows list is seen by all users of the
    /// table.
    /// </summary>
    public static WindowsNames Instance{
        get{
            return NestedWindowsNames.instance;
        }
    }

    /// <summary>
    /// Generic lookup for IGoogle2uDB callers. It returns the same row object as GetRow(string),
    /// typed as IGoogle2uRow.
    /// </summary>
    public IGoogle2uRow GetGenRow(string in_RowString)
    {
      IGoogle2uRow ret = null;

      try {
         // Enum.Parse is case-sensitive here: "Cam" fails, while "cam" parses to ordinal 5 and
         // returns Rows[5]. Numeric text is also accepted, so "5" returns the same row.
         ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
      } catch (ArgumentException) {
        // Reached for unknown names, empty or whitespace text and null, because
        // ArgumentNullException derives from ArgumentException. It is also reached for numeric
        // text outside 0..70, because the List indexer's ArgumentOutOfRangeException derives from
        // ArgumentException too. In every case ret stays null, so callers must check the result.
        Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
      }

      return ret;
    }

    /// <summary>
    /// Lookup by enum value. The cast gives the ordinal, which is used directly as the Rows
    /// position; for example, rowIds.help is 25 and returns the "help" row with fr "aide".
    /// </summary>
    public IGoogle2uRow GetGenRow(rowIds in_RowID)
    {
      IGoogle2uRow ret = null;

      try {
         ret = Rows[(int)in_RowID];
      } catch (KeyNotFoundException err) {
        Debug.LogError(in_RowID + " not found: " + err.Message);
      }

      return ret;
    }

     /// <summary>
     /// Typed counterpart of GetGenRow(rowIds). It uses the same index rule but returns
     /// WindowsNamesRow, so callers can read the _fr.._pt fields or call GetStringData without a
     /// cast.
     /// </summary>
     public WindowsNamesRow GetRow(rowIds in_RowID)
    {
      WindowsNamesRow ret = null;

      try {
         ret = Rows[(int)in_RowID];
      } catch (KeyNotFoundException err) {
        Debug.LogError(in_RowID + " not found: " + err.Message);
      }

      return ret;
    }

    /// <summary>
    /// Typed counterpart of GetGenRow(string), with the same parsing rules, error logging and null
    /// result when parsing fails.
    /// </summary>
    public WindowsNamesRow GetRow(string in_RowString)
    {
      WindowsNamesRow ret = null;

      try {
         ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
      } catch (ArgumentException) {
        Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
      }

      return ret;
    }
  }
}
