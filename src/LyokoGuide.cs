/*
 * Manages the on-map units of a territory (heroes, vehicles and monsters) as pooled components.
 * create() reuses an instance from listeRecyclable or instantiates the prefab, and determiner()
 * resets it, decides its type and camp, places it and plays the appear flicker. Active units live
 * in the static liste, and updateAllTimersFast steps updateTimer on each of them: it regains PV,
 * detects falls and nearby towers, damages an attacked tower, starts or joins battles on contact
 * and steers units toward their objectives. Moves into vehicles, towers, other territories or back
 * to the surface are DOTween animations; lgTransition is set while they run and reset in their End
 * callback, and much of the logic waits while isInTransition() is true. devirtualiser() clears the
 * unit's fields, removes it from liste and puts it back in listeRecyclable for the next create().
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using DG.Tweening;
using Pathfinding;
using Pathfinding.RVO;
using UnityEngine.Analytics;

/// <summary>
/// One instance stands for one unit on a territory and is reused through the pool rather than
/// destroyed; nom, nomTraduit, territoire and elementType come from LyokoElement.
/// </summary>
public class LyokoGuide : LyokoElement {
    /// <summary>
    /// Height added to spawn coordinates of non-vehicle units in determiner, so they appear 5 units
    /// up; getCrdToVirt also tests ray hits shifted by it up and down against other units.
    /// </summary>
    static public Vector3 virtOffset = new Vector3(0f, 5f, 0f);
    /// <summary>
    /// Incremented by every determiner call and copied into idUnique, so a recycled instance gets a
    /// new id each life; terminer_combat compares ids to ignore calls aimed at an earlier life.
    /// </summary>
    static public int universalCounter = 0;
    /// <summary>
    /// Switches debugLyokoGuide output on or off for every unit at once.
    /// </summary>
    static public bool debugLyokoGuideV = true;
    /// <summary>
    /// Set in determiner from the name: hero, vehicle (Overv) or monster; clone_aelita counts as a
    /// hero.
    /// </summary>
    public LgTypes lgType;
    /// <summary>
    /// Any value other than nothing means an animated move (vehicle, tower, tower top, surface,
    /// territory) is running; isInTransition reads it, and collisions, falls and harassment checks
    /// wait until the End callback resets it.
    /// </summary>
    public LgTransitions lgTransition;
    public string pposition; // position texte du lyokoGuide
    /// <summary>
    /// True while the unit is walking or animating; it drains the speed gauge in
    /// upSuperVitesseValues and blocks entrer_tour unless the call is direct.
    /// </summary>
    public bool enDeplacement;
    /// <summary>
    /// InTour is set when entrer_tourEnd finishes and cleared by sortir_tour; UpTour marks the
    /// raised position and is reached only from InTour through monter_tour.
    /// </summary>
    public bool InTour;
    public bool UpTour;
    private bool INlimite;
    private bool ATclef;
    private bool ATskid;
    private bool AT_interfaceCarthage;
    /// <summary>
    /// objectif is the main target; objectifAlternatif overrides it as the AI target, for example
    /// the tower a chaser must pass through to reach a target on another territory.
    /// </summary>
    public LyokoElement objectif;
    public LyokoElement objectifAlternatif;
    /// <summary>
    /// Created in engager_combat as [objectif, objectifAlternatif] and replayed, then cleared, by
    /// terminer_combat, so a battle does not lose the targets the unit had before.
    /// </summary>
    public List<LyokoElement> objectiveSaveBeforeBattle;
    /// <summary>
    /// Leader this unit is grouped into; while it is set the unit does not start moving, take
    /// orders or start battles on its own, and enableRVO leaves its avoidance off.
    /// </summary>
    public LyokoGuide nestedIN;
    /// <summary>
    /// Vehicle unit this one rides, with the matching vehicle action record whose utilisateurListe
    /// holds rider names, driver first.
    /// </summary>
    public LyokoGuide _currentVehicule;
    public ActionsOvervehicule _currentVehiculeAction;
    /// <summary>
    /// Units grouped under this one: riders of a vehicle or members of a monster group; the static
    /// counters add this count to the leader and skip the members themselves.
    /// </summary>
    public List<LyokoGuide> nestedLG = new List<LyokoGuide>();
    /// <summary>
    /// True from engager_combat to terminer_combat; blocks new collisions, harassment and objective
    /// chasing.
    /// </summary>
    public bool en_combatEnCours;
    public bool inTransporteur;
    public bool inSkidbladnir;
    public bool isRetrievingData;
    public LineRenderer lineR;
    public bool unitésEnPlus;
    /// <summary>
    /// Set by paralyser; paralysed heroes cannot start a collision and are skipped as harassment or
    /// tower-defence targets.
    /// </summary>
    public bool paralysie;
    /// <summary>
    /// Set by devirtR and cleared near the end of devirtualiser; while true verif_Devirt reports
    /// the unit as devirtualised.
    /// </summary>
    public bool devirtR_Started;
    /// <summary>
    /// Shown by updateTimer while a falling hero has no ground below it, hidden when ground is
    /// found or the fall ends.
    /// </summary>
    public GameObject chuteBlipFX;


    // lyokoGuide Temporaire
    public int idUnique;
    public CombatScene currentCombatScene;
    /// <summary>
    /// Index into ActionsComCarte.liste for this hero's card, or -1; hasComCarte recomputes it on
    /// every call.
    /// </summary>
    public int numero_Ca=-1; // Numéro Visible sur le bureau COM Carte
    /// <summary>
    /// Neutral until determiner sets it; updateTimer starts battles only when a non-xana unit meets
    /// a xana one.
    /// </summary>
    public CampEnum camp = CampEnum.neutre;
    
    public bool attendsBattleTurn = true;
    public bool isAttacking;
    public int blocageATT;
    public bool ModeDefense;
    /// <summary>
    /// AP is capped at 8 by ajouterAP and spent through soustraireAP; PV runs from 0 to 100, and
    /// determiner resets both to these maxima.
    /// </summary>
    public int AP=8;
    public int PV=100;
    public string polymorphisme = string.Empty;

    /// <summary>
    /// Paces tower damage: on each reach updateTimer deals ATT * 2.5 to the ordered tower when in
    /// range, so ATT 1 gives 2.5 per tick.
    /// </summary>
    public MainTimer T_AttaquerTour = new MainTimer(1f);
    /// <summary>
    /// ATT and DEF are copied from RefLyokoLife for the unit's name in determiner.
    /// </summary>
    public float ATT = 1f;
    public float DEF = 1f;
    public bool attaquerTour;
    public bool defendreTour;
    public bool attaquerCoeur;
    /// <summary>
    /// Universal id of the tower within 25 units, or -1; saveIDtourTemp keeps a copy so
    /// sortir_tourEnd can restore it after the exit move.
    /// </summary>
    public int id_UNIV_tourEntrable = -1;
    public int saveIDtourTemp = -1;
    /// <summary>
    /// Tower ids of the current attack or defence order, -1 when none; merging groups and dealing
    /// tower damage both require the ids to match.
    /// </summary>
    public int attaquerTourIDuniv = -1;
    public int defendreTourIDuniv = -1;
    /// <summary>
    /// Name of the hero this unit chases, empty when none; checkHarcelement drops it when the hero
    /// is no longer virtualised, shares this camp or stands on another territory.
    /// </summary>
    public string harcelerWhichLG = string.Empty;
    /// <summary>
    /// Set when sortir_tour is called at the top of a tower: the unit first descends, then
    /// descendre_tourEnd performs the exit.
    /// </summary>
    public bool forceSortirTour;
    /// <summary>
    /// True during devirtualiser; updateTimer skips its timed block and chasers drop this unit as a
    /// target.
    /// </summary>
    public bool enDestruction;

    public int secondeAvChute = 0;
    public int milisecondeAvChute = 0;
    /// <summary>
    /// True while appearing or being removed; updateTimer skips its timed block, collisions ignore
    /// the unit and terminer_combat returns at once.
    /// </summary>
    public bool enCreationDestruction=true; //only true at start - apparition
    /// <summary>
    /// Falling state; starts true on a new instance and is cleared by annulerChute once the ground
    /// lies within 0.2 below.
    /// </summary>
    public bool enChute = true;
    /// <summary>
    /// Runs only between confirmerChute and annulerChute; updateTimer uses it to show the fall
    /// marker and to remove a unit that sinks below the sea.
    /// </summary>
    public MainTimer T_chute = new MainTimer(0.3f);

    /// <summary>
    /// Paces the speed gauge: each reach moves superVitesseJauge by 1 to 5 points in
    /// upSuperVitesseValues.
    /// </summary>
    public MainTimer T_SuperVitesse = new MainTimer(0.01f);
    /// <summary>
    /// Paces PV regain; only entrer_tourEnd starts it, while sortir_tour and devirtualiser stop it.
    /// </summary>
    public MainTimer T_regainPV = new MainTimer(0.05f);
    /// <summary>
    /// Paces checkHarcelement for free xana leaders; updateTimer stops it for units fighting,
    /// grouped or of another camp.
    /// </summary>
    public MainTimer T_Harcelement = new MainTimer(0.2f);


    public Entree toucheEntree;
    public GameObject graph;
    public GameObject Mpoint;
    [HideInInspector]
    public SpriteRenderer Mpoint_spriteRenderer;
    public MiniCarte Mcarte;
    public GameObject McarteSYMB;
    /// <summary>
    /// Path-following agent from the A* Pathfinding library; this class sets its target, canMove,
    /// speed, turningSpeed and endReachedDistance.
    /// </summary>
    public AIPath AI;
    public Collider triggerCollider;
    /// <summary>
    /// Avoidance controller; this class drives its vol, gravity, locked and enabled flags and reads
    /// distanceSol, distanceSolDoubleCheck and lastPosition.
    /// </summary>
    public RVOController rvoController;

    // Use this for initialization
    void Awake() {
        // Cached here because the flickers, fades and SetApparence all write this renderer; Awake
        // runs during Instantiate, before create calls determiner.
        Mpoint_spriteRenderer = Mpoint.GetComponent<SpriteRenderer>();
    }

    void Start () {
        // Start runs after create's first determiner call, so the back link and the hidden fall
        // marker are set after the first setup, not before it.
        elementType = ElementTypes.LyokoGuide;
        rvoController.lgLink = this; //précaution - mettre uniquement à l'instanciation éventuellement
        chuteBlipFX.SetActive(false);
    }

    /// <summary>
    /// Active units; getByID indexes it, so an index shifts whenever devirtualiser removes a unit,
    /// and idUnique is the stable key.
    /// </summary>
    public static List<LyokoGuide> liste = new List<LyokoGuide>();
    /// <summary>
    /// Pool of devirtualised instances; create takes index 0 first and determiner removes it from
    /// here.
    /// </summary>
    public static List<LyokoGuide> listeRecyclable = new List<LyokoGuide>();
    /// <summary>
    /// Receives every freshly instantiated unit in determiner, while recycled ones are not
    /// re-added; only razAll clears it.
    /// </summary>
    public static List<LyokoGuide> listeFMD = new List<LyokoGuide>();
    /// <summary>
    /// Must be true for updateAllTimersFast to step any unit.
    /// </summary>
    public static bool verifContinuelleON = false; //encore true dans rebot calcul
    /// <summary>
    /// Heroes of camp jeremie, added once each by determiner and removed by devirtualiser.
    /// </summary>
    public static List<LyokoGuide> diffVirtInfo_lastVirt = new List<LyokoGuide>();

    /// <summary>
    /// Units of the same territory within 13, refreshed by updateTimer; GetAllLgProx and
    /// checkHarcelement read it.
    /// </summary>
    public List<LyokoGuide> listeEntitiesProx = new List<LyokoGuide>();
    /// <summary>
    /// Line colour chosen by SetApparence, used as the start colour of the line fades in tower and
    /// surface moves.
    /// </summary>
    private Color32 currentLineColor;
    public int[] chargementAtkSCS = new int[3];
    public Vector3 lastCrdOut = Vector3.zero;
    /// <summary>
    /// True while the instance waits in listeRecyclable; checks across units skip recyclable ones.
    /// </summary>
    public bool recyclable;
    /// <summary>
    /// baseColor is the start colour of the line and sameWithAlpha its end colour, made transparent
    /// while the unit is in a tower.
    /// </summary>
    public Color32 baseColor;
    public Color32 sameWithAlpha;
    /// <summary>
    /// Speed gauge from 0 to 100; on foot AI.speed is derived from it, from 7 at 0 up to 14 at 100.
    /// </summary>
    private float superVitesseJauge = 100f;
    /// <summary>
    /// Joins each argument's text with a trailing space and logs it after the unit's name in yellow
    /// rich text; ("a", 3) on kankrelat logs --LGuide--kankrelat:a 3 .
    /// </summary>
    public void debugLyokoGuide(params object[] rest) {
        if (debugLyokoGuideV) {
            string res = string.Empty;
            foreach (object action in rest) res += action.ToString() + " ";
            Debug.Log("<color=yellow>--LGuide--" + nom + ":" + res + "</color>");
        }
    }

    /// <summary>
    /// Resets the static registries and the update gate; the instances themselves are left as they
    /// are.
    /// </summary>
    public static void razAll() {
        liste.Clear();
        listeRecyclable.Clear();
        listeFMD.Clear();
        diffVirtInfo_lastVirt.Clear();
        verifContinuelleON = false;
    }

    public CombatScene getCurrentBattle() {
        return currentCombatScene;
    }
    /// <summary>
    /// Position in liste, not idUnique; an index outside liste throws.
    /// </summary>
    public static LyokoGuide getByID(int a) {
        return liste[a];
    }

	// Update is called once per frame
	public void Update () {
		
	}

    /// <summary>
    /// Returns a ready unit: the first pooled instance when any exist, otherwise a new prefab copy
    /// registered with OptimizationManager, and both paths end in determiner. CRD_Extract is
    /// dereferenced before any check, and analytics are sent only outside the editor.
    /// </summary>
    public static LyokoGuide create(string REF_string = "", CRDManager CRD_Extract = null, int NBcopies = 0, bool autoLocateForLg=true) {
        if (!Application.isEditor) {
            string EventName = "createLyokoGuide";
            var EventParams = new Dictionary<string, object>();
            EventParams.Add("nom", REF_string);
            EventParams.Add("territoire", CRD_Extract.getTerritoire().Nom);
            EventParams.Add("NBcopies", NBcopies);
            Analytics.CustomEvent(EventName, EventParams);
        }

        // protèger contre les "atterrissages" des lyoko guerrier directement dans la tour
        if (CRD_Extract.getTour() == null) {
            // A coordinate not tied to a tower but lying inside one is replaced by the coordinate
            // for that tower's ID_de_secteur + 1, the same form the tower analytics event uses;
            // only the first colliding tower is handled.
            foreach (Tour t in CRD_Extract.getTerritoire().listeTours) {
                if (t.isCollidingWith(CRD_Extract.getXYZvirt())) {
                    CRD_Extract = CRDManager.c(CRD_Extract.getTerritoire(), t.ID_de_secteur + 1);
                    Debug.Log("create " + REF_string+": erreur le perso arrive dans la tour, coordonnées redirigées à l'exterieur de la tour");
                    break;
                }
            }
        }

        RefLyokoLife Ref = RefLyokoLife.get(REF_string);

        LyokoGuide lg = null;

        // Marks the single meduse, gardien or kolosse as created before it is built.
        if (Ref.nom == "meduse") VarG.meduseFonction.uniqueCree = true;
        else if (Ref.nom == "gardien") VarG.gardienFonction.uniqueCree = true;
        else if (Ref.nom == "kolosse") VarG.kolosseFonction.uniqueCree = true;

        if (listeRecyclable.Count >= 1) {
            // Reuses the oldest pooled instance; determiner clears its recyclable flag and takes
            // it out of listeRecyclable.
            LyokoGuide lgPrend = listeRecyclable[0];
            lgPrend.remplacer(REF_string, CRD_Extract, NBcopies, true);
            lg = lgPrend;
        } else {
            // Loads Resources/Autres/LyokoGuidePrefab; Awake has run by the time determiner is
            // called on it.
            GameObject graphNew = (GameObject)GameObject.Instantiate(Resources.Load("Autres/LyokoGuidePrefab"));
            LyokoGuide lgNew = graphNew.GetComponent<LyokoGuide>();
            OptimizationManager.LyokoGuideToOptim(lgNew);
            lgNew.determiner(REF_string, CRD_Extract, NBcopies, true);
            lg = lgNew;
        }

        return lg;
    }

    /// <summary>
    /// Same as determiner; create uses it for pooled instances.
    /// </summary>
    public void remplacer(string REF_string, CRDManager CRD_Extract, int NBcopies = 0, bool autoLocateForLg = true) {
        determiner(REF_string, CRD_Extract, NBcopies, autoLocateForLg);
    }

    /// <summary>
    /// Finds a spawn point in territory-local space near this unit. Rays go down 50 from 5 above
    /// the unit plus each offset of VirtTargetConfig; a hit is refused when an active unit of the
    /// same territory lies within 2 of it, or of it shifted by virtOffset up or down. The first
    /// free hit wins; random points are tried only when the last hit was refused, and with no hit
    /// at all the result stays zero. A leader inside a tower finally overrides it with the tower's
    /// point.
    /// </summary>
    public Vector3 getCrdToVirt() {
        LyokoGuide Ref = this;
        if (nestedIN) Ref = nestedIN;
        RaycastHit hit;
        Vector3 A = Vector3.zero;
        bool allowed = true;
        foreach (Vector3 ofst in VirtTargetConfig.offsetList) {
            if (Physics.Raycast(this.gameObject.transform.position + ofst + Vector3.up * 5f, Vector3.down, out hit, 50f, LayerMask.GetMask("territoireVmap", "terrainSurvol"))) {
                Debug.DrawLine(this.gameObject.transform.position + ofst + Vector3.up * 5f, hit.point, Color.green, 10f);
                allowed = true;
                foreach (LyokoGuide lg in liste) {
                    if (!lg.recyclable) {
                        if (lg.getTerritoire()==getTerritoire()) {
                            // Distances are cut to whole numbers first, so 1.9 counts as 1 and is
                            // refused while 2.0 is accepted.
                            if ((int)Vector3.Distance(hit.point, lg.transform.position) < 2) {
                                allowed = false;
                                break;
                            }
                            if ((int)Vector3.Distance(hit.point - virtOffset, lg.transform.position) < 2) {
                                allowed = false;
                                break;
                            }
                            if ((int)Vector3.Distance(hit.point + virtOffset, lg.transform.position) < 2) {
                                allowed = false;
                                break;
                            }
                        }
                    }
                }

                if (allowed) {
                    A = getTerritoire().transform.InverseTransformPoint(hit.point);
                    break;
                }
            } else {
                Debug.DrawLine(this.gameObject.transform.position + ofst + Vector3.up * 5f, Vector3.down * 50f, Color.grey, 7f);
            }
        }
        // Up to 1000 random points, X from -400 to 400 and Z from -250 to 250 since Random.Range
        // with ints excludes the upper bound, are tried until none falls in a no-virt zone of a
        // xana tower; after 1000 misses the last point is kept anyway.
        if (!allowed) {
            bool allowed2 = true;
            int k = 0;
            for (k = 0; k < 1000; k++) {
                allowed2 = true;
                A = new Vector3(Mathf.FloorToInt(UnityEngine.Random.Range(-400, 401)), 0, Mathf.FloorToInt(UnityEngine.Random.Range(-250, 251)));

                foreach (Tour tourSA in getTerritoire().listeTours) {
                    if (tourSA.isActivatedBy("xana") && tourSA.isInNoVirt(getTerritoire().transform.TransformPoint(A))) {
                        allowed2 = false;
                        break;
                    }
                }
                if (allowed2) {
                    Debug.Log("randomVirt found after " + k + " attempts");
                    break;
                }
            }
            // Lifts the random point 400 units up.
            A += Vector3.up * 400f;
        }
        Debug.DrawLine(Ref.gameObject.transform.position + Vector3.up * 30f, getTerritoire().transform.TransformPoint(A), Color.red, 5f);

        // Uses the leader when nested, so grouped units take the tower point their leader stands
        // in.
        foreach (Tour t in Ref.getTerritoire().listeTours) {
            if (t.isCollidingWith(Ref.transform)) {
                A = t.getCrdToVirt();
                break;
            }
        }
        return A;
    }

    /// <summary>
    /// Local position of the leader when grouped, since members travel with it.
    /// </summary>
    public Vector3 getPosToVirt() {
        if (nestedIN) return nestedIN.graph.transform.localPosition;
        else return graph.transform.localPosition;
    }

    /// <summary>
    /// Resets the instance for a new life and places it. The id and territory are set before the
    /// teleport so positions are territory-local, the type and camp are chosen before the unit
    /// joins liste and reads its stats, and verifApparence runs once camp is known. NBcopies extra
    /// units are created with no copies of their own and grouped under this one.
    /// </summary>
    void determiner(string REF_string, CRDManager CRD_Extract, int NBcopies = 0, bool autoLocateForLg = true) {
        enCreationDestruction = true;
        if (Mcarte) Mcarte.gameObject.transform.rotation = Quaternion.identity;
        RefLyokoLife Ref = RefLyokoLife.get(REF_string);
        lastCrdOut = Vector3.zero;
        // A new idUnique on every call, recycled instances included.
        universalCounter++;
        idUnique = universalCounter;
        autoSet_EndReachDistance();

        // graph is the unit's own object; the tweens in this class move it.
        graph = gameObject; // dynamicLoad
        nom = Ref.nom;
        nomTraduit = Ref.nomTraduit;
        setTerritoire(CRD_Extract.getTerritoire());
        // Taking the territory's layer and parent makes localPosition territory-local, which every
        // tower and spawn position here relies on.
        graph.layer = getTerritoire().graph.layer;
        graph.transform.SetParent(getTerritoire().graph.transform);
        
        // Vehicles and flyers get vol; other units lose it and are put or kept in the falling
        // state until updateTimer finds the ground.
        if (isVehicule() || Ref.canFly) {
            rvoController.vol = true;
        }
        else {
            rvoController.vol = false;
            confirmerChute();
        }
        // Stops a disappearance flicker still running from the previous life of a recycled
        // instance; both coroutines are started by name, which StopCoroutine by name needs.
        base.StopCoroutine("CoroutineAnimDisparition");
        if (recyclable) {
            recyclable = false;
            listeRecyclable.Remove(this);
        } else { //temporaire pour rebo calcul
            listeFMD.Add(this);
        }
        enDeplacement = false;
        set_superVitesse(100 * 1f);
        T_SuperVitesse.Start();
        // Proximity from a previous life is dropped.
        listeEntitiesProx.Clear();

        // Hero branch: links the hero record to this guide, sets camp from controleXana, empties
        // the first scanner whose id_int equals the name, switches the hero's world and adds the
        // name to VarG.virtliste.
        if (LyokoGuerrier.isLyokoGuerrier(nom)) {
            LyokoGuerrier lgHeroTemp = LyokoGuerrier.getByName(nom);
            lgHeroTemp.setGuide(this);

            lgType = LgTypes.LyokoGuerrier;

            if (lgHeroTemp.controleXana) camp = CampEnum.xana;
            else camp = CampEnum.jeremie;
            foreach (Scanner fixe in Scanner.liste) {
                if (nom == fixe.id_int) {
                    fixe.vider();
                    break;
                }
            }
            lgHeroTemp.world = WorldType.lyoko;

            VarG.virtliste.Add(nom);

            if (Ref.UHD != null) Ref.add3D_UHD(this);

            ActionsF.transition.updateCasesNoms();
        }
        else if (Overvehicule.isOvervehicule(nom)) {
            lgType = LgTypes.Overv;
            camp = CampEnum.jeremie;
            _currentVehiculeAction = ActionsOvervehicule.getByName(nom);
            Overvehicule.getByName(nom).add3D_UHD(this);
            Overvehicule.getByName(nom).materialisation = true;
        } else if (nom == "clone_aelita") {
            lgType = LgTypes.LyokoGuerrier;
            camp = CampEnum.neutre;
        }
        else {
            // Any other name is a xana monster.
            lgType = LgTypes.Monstre;
            camp = CampEnum.xana;
        }


        // Joins the active list only after type and camp are known, since other units filter liste
        // by them.
        liste.Add(this);
        AI.speed = Ref.vitesse;

        // Vehicles appear exactly at the coordinate; other units 5 units above it through
        // virtOffset.
        if (lgType == LgTypes.Overv) {
            rvoController.vol = true;
            rvoController.Teleport(getTerritoire().transform.TransformPoint(CRD_Extract.getXYZvirt()));
        } else rvoController.Teleport(getTerritoire().transform.TransformPoint(CRD_Extract.getXYZvirt() + virtOffset));


        graph.SetActive(true);

        // clone_polymorphe starts in aelita's form.
        if (nom == "clone_polymorphe") {
            polymorpher("aelita");
        }

        // PV and AP return to their maxima; ATT and DEF come from the reference data for this
        // name.
        PV = 100;
        AP = 8;
        DEF = RefLyokoLife.get(nom).defense;
        ATT = RefLyokoLife.get(nom).attaque;

        verifApparence();

        if (hasComCarte()) {
            debugLyokoGuide("a déjà une carte com");
        }

        name = "lyokoGuide_" + nom;

        for (int i = 0; i < NBcopies; i++) {
            LyokoGuide lgNest = LyokoGuide.create(nom, CRD_Extract, 0);
            Grouping.grouper(this, lgNest);
        }

        base.StartCoroutine("CoroutineAnimApparition");

        // Counts active xana units of this territory, this one included since it is already in
        // liste; past 6 the error is logged but the unit stays, so a seventh gives h = 7 and a
        // log.
        int h = 0;
        if (camp == CampEnum.xana) {
            foreach (LyokoGuide lg in liste) {
                if (!lg.recyclable && lg.getTerritoire() == CRD_Extract.getTerritoire() && lg.camp == CampEnum.xana) {
                    h++;
                }
            }
            if (h > 6) {
                Debug.LogError("Nombre max de monstre par territoire surpassé! ajoute malgré tout : " + nom + ", territoire : " + getTerritoire().Nom);
            }
        } else if (camp == CampEnum.jeremie && lgType == LgTypes.LyokoGuerrier && !diffVirtInfo_lastVirt.Contains(this)) {
            diffVirtInfo_lastVirt.Add(this);
        }
        // Heroes and vehicles recentre the virtual map on their new coordinate when
        // autoLocateForLg is set.
        if (autoLocateForLg) {
            if (lgType == LgTypes.LyokoGuerrier || lgType == LgTypes.Overv) {
                ActionsF.carteVirtuelle.execution(false);
                ActionsF.carteVirtuelle.locstart(CRDManager.c(nom));
            }
        }
    }

    /// <summary>
    /// Only a free unit gets avoidance back; grouped units and riders are moved by their leader or
    /// vehicle.
    /// </summary>
    public void enableRVO() {
        if (nestedIN == null && !_currentVehicule) rvoController.enabled = true;
    }

    /// <summary>
    /// Appear flicker: 13 steps from i = 0 to 12 of 0.09 s each, about 1.17 s, with random alpha
    /// from 0.1 to 1 on the point, map sprite and line, the last step forced to 1. Only then is
    /// gravity turned on and enCreationDestruction cleared, which lets the timed block of
    /// updateTimer run.
    /// </summary>
    public IEnumerator CoroutineAnimApparition() { //double
        // A unit created inside a tower keeps avoidance off.
        if (InTour) {
            rvoController.enabled = false;
        } else {
            enableRVO();
            Mcarte.setBackOriginalPos(0.1f);
        }

        Color c = Mpoint_spriteRenderer.color;
        Color c2 = Mcarte._spriteRenderer.color;
        Color c3 = lineR.material.GetColor("_Color");
        float newAlpha = 0.0f;

        for (int i = 0; i <= 12; i++) {
            if (i == 12) {
                newAlpha = 1.0f;
            } else {
                newAlpha = UnityEngine.Random.Range(0.1f, 1f);
            }
            c.a = newAlpha;
            c2.a = newAlpha;
            c3.a = newAlpha;

            Mpoint_spriteRenderer.color = c;
            Mcarte._spriteRenderer.color = c2;
            lineR.material.SetColor("_Color", c3);
            yield return new WaitForSeconds(0.09f);
        }
        rvoController.gravity = true;

        enCreationDestruction = false;

        base.StopCoroutine("CoroutineAnimApparition");
    }

    /// <summary>
    /// Disappear flicker started by devirtualiser: a falling unit vanishes at once, others flicker
    /// 13 steps with alpha from 0.1 to 0.8 ending at 0. Either way the object returns to the local
    /// origin and is deactivated, gravity is turned off and only odd keeps vol.
    /// </summary>
    public IEnumerator CoroutineAnimDisparition() {
        Mcarte.transform.SetParent(transform);
        Mcarte.setBackOriginalPos(0.2f);

        Color c = Mpoint_spriteRenderer.color;
        Color c2 = Mcarte._spriteRenderer.color;
        Color c3 = lineR.material.GetColor("_Color");

        if (!InTour) Mcarte.setBackOriginalPos(0.1f);

        if (enChute) {
            gameObject.transform.localPosition = new Vector3(0, 0, 0);
            gameObject.SetActive(false);
        } else {
            float newAlpha = 0.0f;

            for (int i = 0; i <= 12; i++) {
                if (i == 12) {
                    newAlpha = 0.0f;
                } else {
                    newAlpha = UnityEngine.Random.Range(0.1f, 0.8f);
                }
                c.a = newAlpha;
                c2.a = newAlpha;
                c3.a = newAlpha;
                Mpoint_spriteRenderer.color = c;
                Mcarte._spriteRenderer.color = c2;
                lineR.material.SetColor("_Color", c3);
                yield return new WaitForSeconds(0.09f);
            }
            gameObject.transform.localPosition = new Vector3(0, 0, 0);
            gameObject.SetActive(false);

        }

        base.StopCoroutine("CoroutineAnimDisparition");
        rvoController.gravity = false;
        if (nom == "odd") rvoController.vol = true;
        else rvoController.vol = false;
    }

    public bool attendsCombat() { //surpasse certains problèmes d'appels de combat à répétition pendant une animation
        if (!en_combatEnCours) return true;
        else return false;
    }


    /// <summary>
    /// Indexes liste by its live Count rather than foreach, because an updateTimer step can
    /// devirtualise a unit and remove it from liste while the loop runs; nothing is stepped while
    /// verifContinuelleON is false or a reboot is running.
    /// </summary>
    public static void updateAllTimersFast() {
        if (verifContinuelleON && !ActionsF.reboot.isRunning()) { //still on true at reboot/calcul
            for (int i = 0; i < liste.Count; i++) {
                liste[i].updateTimer();
            }
        }
    }

    /// <summary>
    /// Harassment and grouping logic for a free xana leader, run from updateTimer on T_Harcelement
    /// and from terminer_combat. It merges tower attackers or defenders that share an order, drops
    /// a harassment target that is gone, splits a large enough tower group to chase a nearby hero,
    /// and sends an idle defender after heroes standing near its tower.
    /// </summary>
    public void checkHarcelement() {
        if (camp == CampEnum.xana && !recyclable && nestedIN == null && !enChute && !en_combatEnCours && !isInTransition()) {
            if (defendreTour || attaquerTour) {
                foreach (LyokoGuide lgMonstre in GetAllLgProx(LgTypes.Monstre)) {
                    // Only monsters in listeEntitiesProx are candidates, and both this unit and
                    // the candidate must have no group members yet.
                    if (this != lgMonstre && lgMonstre.camp == CampEnum.xana && !lgMonstre.recyclable && nestedLG.Count == 0 && lgMonstre.nestedLG.Count == 0 && lgMonstre.nestedIN == null && !lgMonstre.enChute && !lgMonstre.en_combatEnCours && !lgMonstre.isInTransition())
                        if ((lgMonstre.defendreTourIDuniv == defendreTourIDuniv && defendreTour && lgMonstre.defendreTour || lgMonstre.attaquerTourIDuniv == attaquerTourIDuniv && attaquerTour && lgMonstre.attaquerTour)) {

                            // Grouped when both defend the same tower or both attack the same
                            // tower; && binds tighter than ||, so each id is compared only under
                            // its own order.
                            Grouping.grouper(this, lgMonstre);
                        }
                }
            }
        }

        if (camp == CampEnum.xana && !recyclable && nestedIN == null && !enChute && !en_combatEnCours && !isInTransition()) {
            // The chase target is checked each call and dropped when its hero is gone, friendly or
            // elsewhere.
            if (harcelerWhichLG != string.Empty) {
                if (LyokoGuerrier.getByName(harcelerWhichLG).isVirt()) {
                    LyokoGuide lgHarc = LyokoGuerrier.getByName(harcelerWhichLG).getGuide();
                    if (lgHarc.camp == camp || lgHarc.territoire != territoire) {
                        debugLyokoGuide(nom, "arrete d'harceler", harcelerWhichLG);
                        stopHarcelement();
                    }
                } else {
                    debugLyokoGuide(nom, "arrete d'harceler", harcelerWhichLG);
                    stopHarcelement();
                }
            }

            // Tower groups react to a free, conscious, non-controlled hero on the same territory
            // within 600, kolosse excepted.
            if (attaquerTour || defendreTour) {
                if (!isMeduseGardienOccuper() && nom != "kolosse") {
                    foreach (LyokoGuerrier lgHero in LyokoGuerrier.liste) {
                        if (lgHero.isVirt() && !lgHero.isInconscient() && !lgHero.controleXana) {
                            LyokoGuide lg = lgHero.getGuide();
                            if (lg == null) Debug.LogWarning("pas de guide pour un héros virtualisé? erreur");
                            if (!lg.paralysie && !lg.enChute && getTerritoire() == lg.getTerritoire() && !lg.InTour && (int)Vector3.Distance(transform.position, lg.transform.position) < 600f) {
                                // Group size needed before a split: megatank or tarentule with 1
                                // member, manta, krabe or block with 2, frolion, kankrelat or
                                // rampant with 3.
                                if ((nom == "megatank" || nom == "tarentule") && nestedLG.Count >= 1 ||
                                    (nom == "manta" || nom == "krabe" || nom == "block") && nestedLG.Count >= 2 ||
                                    (nom == "frolion" || nom == "kankrelat" || nom == "rampant") && nestedLG.Count >= 3) {

                                    // With 3 or more members the first two leave and are regrouped
                                    // as a pair led by the first, which chases the hero while the
                                    // rest keep the tower; with fewer, only the first member
                                    // leaves and chases.
                                    if (nestedLG.Count >= 3) {
                                        LyokoGuide nest0 = nestedLG[0], nest1 = nestedLG[1];
                                        Grouping.degrouper(nest0);
                                        Grouping.degrouper(nest1);
                                        Grouping.grouper(nest0, nest1);
                                        debugLyokoGuide("degroupage et regroupage réussi en 2/2 - un groupe s'est séparé pour attaquer la tour, l'autre pour attaquer les LG proches");
                                        nest0.ordonnerHarcelement(lg.nom);
                                    } else {
                                        LyokoGuide nest0 = nestedLG[0];
                                        Grouping.degrouper(nest0);
                                        debugLyokoGuide("degroupage réussi! un monstre qui se trouvait dans un groupe attaquant ou défendant une tour s'est dégrouper pour attaquer un LG proche");
                                        nest0.ordonnerHarcelement(lg.nom);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // A defender that has stopped moving collects heroes within 50 of its tower; aelita
            // replaces the whole list and ends the scan.
            if (defendreTour && !enDeplacement) {
                List<LyokoGuide> listeDefendeurs = new List<LyokoGuide>();
                foreach (LyokoGuerrier lgHero in LyokoGuerrier.liste) {

                    if (lgHero.isVirt() && !lgHero.getGuide().paralysie && !lgHero.controleXana && !lgHero.isInconscient() && !lgHero.getGuide().en_combatEnCours && !lgHero.getGuide().enChute && getTerritoire() == lgHero.getGuide().getTerritoire() && Vector3.Distance(Tour.getByID(defendreTourIDuniv).transform.position, lgHero.getGuide().transform.position) <= 50f) {

                        if (lgHero.nom == "aelita") { //priorité max à aelita
                            listeDefendeurs.Clear();
                            listeDefendeurs.Add(lgHero.getGuide());
                            break;
                        } else {
                            listeDefendeurs.Add(lgHero.getGuide());
                        }
                    }
                }

                // Heroes already chased by any unit are skipped; each remaining one re-orders this
                // unit, so the last unchased hero in the list becomes its target, and
                // ordonnerHarcelement also ends the defence order.
                if (listeDefendeurs.Count > 0) {
                    for (int j = 0; j < listeDefendeurs.Count; j++) {
                        bool cancel = false;
                        foreach (LyokoGuide lgProxHarcel in liste) {
                            if (lgProxHarcel.harcelerWhichLG == listeDefendeurs[j].nom) { //l'un des candidats d'harcelement
                                cancel = true;
                                debugLyokoGuide("LG enought harcelement > pas besoin d'un groupe de défenseurs de tours qui se détacherait");
                                break;
                            }
                        }

                        if (!cancel) {
                            ordonnerHarcelement(listeDefendeurs[j]);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// True when updateTimer found a tower within 25.
    /// </summary>
    public bool hasTowerProximity() {
        if (id_UNIV_tourEntrable != -1) return true;
        else return false;
    }


    /// <summary>
    /// Per-unit step, run for each active unit by updateAllTimersFast. Outside appearance, removal
    /// and the pool it regains PV, updates gravity and falls, the speed gauge, nearby units and
    /// towers, tower damage and contact battles; after that block come harassment pacing, the fall
    /// marker, the movement flag, the sea-level check and objective chasing.
    /// </summary>
    public void updateTimer() {
        if (!enCreationDestruction && !recyclable && !enDestruction) {
            // Regain of 5 PV per tick: none at level 2, up to 100 at level 0, up to 50 otherwise;
            // at level 1, PV 48 becomes 53 and is clamped to 50.
            if (T_regainPV.incrementReach()) {
                if (DifficultyManager.level != 2) {
                    if (DifficultyManager.level == 0) {
                        if (PV < 100) {
                            PV += 5;
                            if (hasComCarte()) ActionsComCarte.getByID(numero_Ca).AnimregainPV();
                            if (PV > 100) PV = 100;
                        }
                    } else {
                        if (PV < 50) {
                            PV += 5;
                            if (hasComCarte()) ActionsComCarte.getByID(numero_Ca).AnimregainPV();
                            if (PV > 50) PV = 50;
                        }
                    }
                }
            }

            //mise a jour de la variable chute
            if (lgType == LgTypes.Overv) {
                // A vehicle with both ground distances at 99999 has no ground detected and hovers
                // without gravity.
                if (rvoController.distanceSol == 99999 && rvoController.distanceSolDoubleCheck == 99999) rvoController.gravity = false;
                else rvoController.gravity = true;
            }

            // A drop of more than 3 starts a fall for units under gravity that are not flying or
            // in transition; ground closer than 0.2 ends it.
            if (rvoController.distanceSolDoubleCheck > 3f && rvoController.gravity && !isInTransition() && !rvoController.vol) {
                confirmerChute();
            } else if (!enCreationDestruction && rvoController.distanceSol < 0.2f) {
                annulerChute();
            }

            // Only heroes use the speed gauge.
            if (lgType == LgTypes.LyokoGuerrier && T_SuperVitesse.incrementReach()) {
                upSuperVitesseValues();
            }

            // Walks backward so removing recycled units does not skip the next entry.
            if (listeEntitiesProx.Count > 0)
                for (int i = listeEntitiesProx.Count - 1; i >= 0; i--) {
                    if (listeEntitiesProx[i] && listeEntitiesProx[i].recyclable)
                        listeEntitiesProx.Remove(listeEntitiesProx[i]);
                }


            // While going up or standing on a tower top, the known tower id is kept; otherwise the
            // first tower within 25 sets both ids, and none resets both to -1.
            bool detect = false;
            if (lgTransition == LgTransitions.tourUp || UpTour) {
                if (id_UNIV_tourEntrable != -1) detect = true;
            }
            if (!detect) {
                foreach (Tour tour in getTerritoire().listeTours) {
                    if (Vector3.Distance(transform.position, tour.transform.position) < 25) {
                        id_UNIV_tourEntrable = tour.ID_universel;
                        saveIDtourTemp = id_UNIV_tourEntrable;
                        detect = true;
                        break;
                    }
                }
            }

            if (!detect) { id_UNIV_tourEntrable = -1; saveIDtourTemp = -1; }

            // Group members share the leader's tower id.
            foreach (LyokoGuide nestLg in nestedLG) {
                nestLg.id_UNIV_tourEntrable = id_UNIV_tourEntrable;
            }

            if (T_AttaquerTour.incrementReach()) {
                if (!attaquerTour) {
                    stopAttaqueTour();
                } else if (!enChute && !en_combatEnCours && hasTowerProximity() && attaquerTourIDuniv == id_UNIV_tourEntrable) {
                    // On each tick with an attack order, a unit in range of the ordered tower
                    // damages it, a leader also showing the attack effect; a tower already KO ends
                    // the order, and no order at all stops the timer.
                    if (!nestedIN) {
                        LyokoFX.create(transform.localPosition, getTerritoire(), graph.gameObject.layer, lyokoFX.attack);
                    }
                    if (Tour.getByID(attaquerTourIDuniv).isKo()) {
                        stopAttaqueTour();
                    } else {
                        Tour.getByID(attaquerTourIDuniv).endommager(ATT * 2.5f, true);
                    }
                }
            }


            if (nestedIN == null || isVehicule() || camp == CampEnum.xana) {
                bool isColliding = false;
                // A copy: a meeting can devirtualise a guide, which leaves liste (the clone, a meduse).
                foreach (LyokoGuide lgTest in liste.ToArray()) {
                    // Units on other territories or recycled ones leave the proximity list; a unit
                    // enters it under 13 and leaves beyond 13.
                    if (this != lgTest && !lgTest.recyclable && lgTest.getTerritoire() == getTerritoire()) {
                        if (!listeEntitiesProx.Contains(lgTest) && Vector3.Distance(transform.position, lgTest.transform.position) < 13) {
                            listeEntitiesProx.Add(lgTest);
                        }

                        if (listeEntitiesProx.Contains(lgTest)) {
                            if (Vector3.Distance(transform.position, lgTest.transform.position) <= 13) {
                                // A non-xana unit out of a tower and not fighting that touches a
                                // free xana leader starts a battle, unless it already stands
                                // inside an active battle zone whose radius is the zone's
                                // localScale.x.
                                if (camp != CampEnum.xana && lgTest.camp == CampEnum.xana && !en_combatEnCours && lgTest.nestedIN == null && !InTour) {
                                    bool collisionLimiteBattleZone = true;

                                    foreach (ActionsCombat lcmbt in ActionsCombat.liste) {
                                        if (!lcmbt.recyclable) {
                                            if (Vector3.Distance(transform.position, lcmbt.graph.battleZone.transform.position) < lcmbt.graph.battleZone.transform.localScale.x) {
                                                collisionLimiteBattleZone = false;
                                                break;
                                            }
                                        }
                                    }
                                    if (collisionLimiteBattleZone) {
                                        isColliding = true;
                                        collideWithMonster(lgTest);
                                    }
                                }
                            } else {
                                listeEntitiesProx.Remove(lgTest);
                            }
                        }
                    } else {
                        listeEntitiesProx.Remove(lgTest);
                    }
                }
                // When no new battle started and the unit is free, it joins the first active
                // battle whose zone contains it; riders wait while their vehicle is in a tower or
                // transition, and a loaded vehicle waits while its first rider fights.
                if (!isColliding && !en_combatEnCours && !InTour && !isInTransition() && !enChute && nestedIN == null) {
                    bool baseOK = false;
                    if (_currentVehicule) {
                        if (!_currentVehicule.InTour && !_currentVehicule.isInTransition()) baseOK = true;
                    } else if (isVehicule() && nestedLG.Count > 0) {
                        if (!nestedLG[0].en_combatEnCours) baseOK = true;
                    } else baseOK = true;
                    if (baseOK) {
                        foreach (ActionsCombat lcmbt in ActionsCombat.liste) {
                            if (!lcmbt.recyclable) {
                                if (Vector3.Distance(transform.position, lcmbt.graph.battleZone.transform.position) < lcmbt.graph.battleZone.transform.localScale.x) {
                                    lcmbt.graph.combatScene.addBattleGuide(this);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        //trop tot pour attaquer - le científique par ex attard tounjours un peu
        if (camp == CampEnum.xana && !en_combatEnCours && nestedIN == null) {
            // Free xana leaders run checkHarcelement when T_Harcelement reaches; for other units
            // the timer is stopped.
            if (T_Harcelement.incrementReach()) checkHarcelement();
            else T_Harcelement.Start();
        } else {
            T_Harcelement.Stop();
        }

        // While a hero falls, a ray from 50 above down 200 looks for ground; with none the fall
        // marker shows.
        if (T_chute.IsRunning()) {
            if (lgType == LgTypes.LyokoGuerrier) {
                RaycastHit RcHit;
                if (Physics.Raycast(gameObject.transform.localPosition + Vector3.up * 50, Vector3.down, out RcHit, 200.0f, LayerMask.GetMask("territoireVmap", "terrainFix"))) {
                    if (chuteBlipFX.activeSelf)
                        chuteBlipFX.SetActive(false);
                } else {
                    if (!chuteBlipFX.activeSelf)
                        chuteBlipFX.SetActive(true);
                }
            }
        } else if (!isInTransition()) {
            // Outside falls and transitions, the unit counts as still when the path is done, it
            // has no target, or it is within 3 of rvoController.lastPosition.
            if (AI.TargetReached || AI.target == null || Vector3.Distance(graph.transform.localPosition, rvoController.lastPosition) <= 3) {
                enDeplacement = false;
            } else enDeplacement = true;
        }

        // A falling unit or a vehicle below the sea level of its territory is removed with a fall
        // effect; heroes go through devirtR(true), because devirtualiser refuses heroes unless
        // confirmed.
        if (T_chute.IsRunning() || lgType == LgTypes.Overv) {
            if (transform.localPosition.y < getTerritoire().mer.transform.localPosition.y) {
                Debug.Log("transform.localPosition.y " + getTerritoire().mer.transform.localPosition.y);
                Debug.Log("territoire.mer.transform.localPosition.y " + getTerritoire().mer.transform.localPosition.y);
                rvoController.gravity = false;

                Debug.Log("lyokoGuide > dévirtualisation par Chute" + graph.gameObject.layer);
                ChuteFX.create(transform.localPosition, getTerritoire(), graph.gameObject.layer);

                if (lgType == LgTypes.LyokoGuerrier)
                    devirtR(true, false);
                else devirtualiser();
            }
        }

        // Objective chasing, for free non-monster units not fighting whose objective is another
        // unit.
        if (!en_combatEnCours && objectif != null) if (lgType != LgTypes.Monstre && nestedIN == null && objectif.elementType == ElementTypes.LyokoGuide) {
                LyokoGuide objLG = objectif.GetComponent<LyokoGuide>();

                if (!objLG.enDestruction && !objLG.recyclable) {
                    //on change de territoire on le chasse et le cherche
                    if (getTerritoire().tType == TerritoireType.surface && objLG.getTerritoire() != getTerritoire() && objLG.getTerritoire().tType == TerritoireType.surface) {
                        // On surface territories, a target on another surface territory is reached
                        // through tower 0 or tower 9 of listeTours when its passage names the
                        // target's territory; with neither, the objective is dropped.
                        if (objectifAlternatif == null) {
                            if (getTerritoire().listeTours[0].getPassageNom() == objLG.getTerritoire().Nom) {
                                setObjectif(getTerritoire().listeTours[0], true);
                            } else if (getTerritoire().listeTours[9].getPassageNom() == objLG.getTerritoire().Nom) {
                                setObjectif(getTerritoire().listeTours[9], true);
                            } else {
                                deleteObjectif();
                            }
                        }
                    } else {
                        if (objectifAlternatif != null) {
                            deleteObjectifAlternatif(true);
                        }
                    }

                    // Inside a tower with no detour, the unit stays only when the target is in the
                    // same tower; otherwise it leaves.
                    if (InTour && objectifAlternatif == null) {
                        if (objLG.getTerritoire() == getTerritoire() && objLG.InTour && objLG.id_UNIV_tourEntrable == id_UNIV_tourEntrable) {
                            //rien    
                        } else {
                            sortir_tour();
                            Debug.Log("objectif " + objectif.nom);
                        }
                    }
                    // When the target is inside the tower this unit stands by, it stops and
                    // follows it in.
                    if (objLG.getTerritoire() == getTerritoire() && objLG.InTour && !InTour && objLG.id_UNIV_tourEntrable == id_UNIV_tourEntrable && !isInTransition()) {
                        stopMove(false);
                        entrer_tour();
                    }
                } else {
                    deleteObjectif();
                }

                // A detour tower takes two passes: once reached the unit enters it, and on a later
                // step, now inside, it changes territory and replays setObjectif with objectif.
                if (objectifAlternatif != null && objectifAlternatif.elementType == ElementTypes.Tour) {
                    Tour objTour = objectifAlternatif.GetComponent<Tour>();
                    if (AI.TargetReached || (InTour && objTour.ID_universel == id_UNIV_tourEntrable)) {
                        if (objectif != null) Debug.Log(nom + " targetReached " + objectif.nom);
                        if (objectifAlternatif != null) {
                            Debug.Log(nom + " targetAlternatifReached " + objectifAlternatif.nom);
                        }
                        if (!isInTransition()) {
                            if (InTour) {
                                changerTerritoire();
                                deleteObjectifAlternatif(true);
                            } else {
                                stopMove(false);
                                entrer_tour();
                            }
                        }
                    }
                }
            }
    }

    /// <summary>
    /// True whenever lgTransition is not nothing.
    /// </summary>
    public bool isInTransition() {
        if (lgTransition != LgTransitions.nothing) return true;
        else return false;
    }

    /// <summary>
    /// Contact between this unit and a xana unit, called from updateTimer. Nothing happens unless
    /// both sides are out of towers, falls, transitions and appearance, the monster is neither
    /// fighting nor grouped, and this unit has PV, is not paralysed and is not inTransporteur or
    /// inSkidbladnir. Vehicles fight only with riders; heroes face special rules for meduse and
    /// gardien, the clone dies, others start a battle.
    /// </summary>
    void collideWithMonster(LyokoGuide lgTest) {
        if (!lgTest.en_combatEnCours && !InTour && !enCreationDestruction && !isInTransition() && !inTransporteur && !inSkidbladnir && PV > 0 && !enChute && !paralysie && !lgTest.InTour && !lgTest.enChute && !lgTest.enCreationDestruction && !lgTest.isInTransition() && lgTest.nestedIN == null) {

            Debug.Log("*****************" + nom + " collideWithMonsterConfirm " + lgTest.nom);

            if (lgType == LgTypes.Overv) {
                if (nestedLG.Count > 0)
                    ActionsCombat.battleCollide(this, lgTest);
            }
            else if (lgType == LgTypes.LyokoGuerrier && (nom == "clone_aelita" || !LyokoGuerrier.getByName(nom).isInconscient())) {
                // An idle meduse controlling nobody: the clone destroys it and ends the clone, a
                // rider only dismounts, and any other hero comes under its control with a mode
                // picked below.
                if (lgTest.nom == "meduse" && !VarG.meduseFonction.T_utilisePouvoir.IsRunning() && VarG.meduseFonction.LGunderControl == null) {
                    if (nom == "clone_aelita") {
                        lgTest.devirtualiser(false);
                        ActionsF.clonageLG.endClone(false);
                    } else if (_currentVehicule) {
                        descendre_vehicule();
                    } else {
                        // Mode 1 when territory destruction by xanatification is on; else
                        // forceVolMemoireAdn gives 0, forceXanatification gives 1, and by default
                        // aelita without hasDevirtMortelle gets 0 while every other case gets 1.
                        if (Camps.xana.detruireTerritoire_Par_Xanatification) {
                            VarG.meduseFonction.modePouvoir = 1;
                            if (nom != "aelita" && getTerritoire() != VarG.carthage) {
                                debugLyokoGuide("aucun lyokoguerrier n'est controlable pour détruire le territoire");
                                debugLyokoGuide(">>la méduse xanatifie donc dans le seul but d'envoyer les lyokoguerriers attaquer le territoire");
                            }
                        } else {
                            if (VarG.meduseFonction.forceVolMemoireAdn)
                                VarG.meduseFonction.modePouvoir = 0;
                            else if (VarG.meduseFonction.forceXanatification)
                                VarG.meduseFonction.modePouvoir = 1;
                            else {
                                if (nom=="aelita" && !VarG.aelita.hasDevirtMortelle())
                                    VarG.meduseFonction.modePouvoir = 0;
                                else
                                    VarG.meduseFonction.modePouvoir = 1;
                            }
                        }
                        VarG.meduseFonction.setLGcontrol(this);
                    }
                } else if (lgTest.nom == "gardien") {
                    // gardien: the clone destroys it while it holds aelita, an unused gardien
                    // makes any other hero dismount and takes control, and aelita destroys a
                    // gardien that holds someone else.
                    if (!lgTest.en_combatEnCours) {
                        if (nom == "clone_aelita" && VarG.gardienFonction.utilisePouvoir && VarG.gardienFonction.LGunderControl == VarG.aelita) {
                            lgTest.devirtualiser(false);
                            ActionsF.clonageLG.endClone(false);
                        } else if (!VarG.gardienFonction.utilisePouvoir && nom != "clone_aelita") {
                            descendre_vehicule();
                            VarG.gardienFonction.setLGcontrol(this);
                        }
                        if (nom == "aelita" && VarG.gardienFonction.utilisePouvoir && VarG.gardienFonction.LGunderControl != VarG.aelita) {
                            lgTest.devirtualiser(false);
                        }
                    }
                } else if (nom == "clone_aelita") {
                    debugLyokoGuide("clone_aelita ne peut survivre à un ennemi de type non-meduse, destruction immediate", nom);
                    ActionsF.clonageLG.endClone(false);
                } else {
                    // A meduse reaches this branch only while its power timer runs or it already
                    // controls a hero; its power is stopped before the battle starts.
                    LyokoGuerrier lgHero = LyokoGuerrier.getByName(nom);

                    // A confused hero ignores meduse.
                    if (lgHero.dna_getState() == DnaModes.confusion && lgTest.nom == "meduse") {
                        debugLyokoGuide(nom + " ne peut s'engager en combat avec meduse car est confus");
                    } else {
                        if (lgTest.nom == "meduse") VarG.meduseFonction.stopperPouvoir();
                        Debug.Log(lgTest.nom + " n'est pas en chute et se fait attaquer");
                        ActionsCombat.battleCollide(this, lgTest);
                    }
                }
            }
        }
    }

    public float getSuperVitesseJauge() {
        return superVitesseJauge;
    }

    /// <summary>
    /// Clamps at 0 only; callers clamp the top at 100.
    /// </summary>
    public void set_superVitesse(float a) {
        superVitesseJauge = a;
        if (superVitesseJauge <= 0) superVitesseJauge = 0;
    }

    /// <summary>
    /// Riders take speed and turning from their vehicle's reference and refill 5 per tick in a
    /// tower, 1 elsewhere. On foot speed is gauge * 0.07 + 7, so 100 gives 14 and 0 gives 7; the
    /// gauge loses 1 per tick while moving and regains 1, or 3 in a tower, while still, so 99 in a
    /// tower reaches 102 and is clamped to 100.
    /// </summary>
    public void upSuperVitesseValues() {
        if (_currentVehicule) {
            AI.speed = RefLyokoLife.get(_currentVehicule.nom).vitesse;
            AI.turningSpeed = RefLyokoLife.get(_currentVehicule.nom).vitesse;
            if (superVitesseJauge < 100) {
                if (InTour) superVitesseJauge += 5;
                else superVitesseJauge += 1;
                if (superVitesseJauge > 100) set_superVitesse(100);
            }
        } else {
            AI.speed = superVitesseJauge * 0.07f + 7;
            AI.turningSpeed = superVitesseJauge * 0.07f + 7;

            if (enDeplacement) {
                if (superVitesseJauge > 0) {
                    superVitesseJauge -= 1;
                }
                if (superVitesseJauge < 0) {
                    set_superVitesse(0);
                }
            } else {
                if (superVitesseJauge < 100) {
                    if (InTour) superVitesseJauge += 3;
                    else superVitesseJauge += 1;
                    if (superVitesseJauge > 100) set_superVitesse(100);
                }
            }
        }
    }

    public bool isAtSkid() {
        return ATskid;
    }

    public bool isAt_interfaceCarthage() {
        return AT_interfaceCarthage;
    }

    public bool isAtClef() {
        return ATclef;
    }

    public bool isAtLimite() {
        return INlimite;
    }

    /// <summary>
    /// Stores the form; during a battle the first clone_polymorphe battle guide also changes form.
    /// </summary>
    public void polymorpher(string nomPolymorphat) {
        polymorphisme = nomPolymorphat;
        if (en_combatEnCours) {
            foreach (BattleGuide bg in currentCombatScene.AllBattleGuides) {
                if (bg.nom == "clone_polymorphe") {
                    bg.cg.polymorpher();
                    break;
                }
            }
        }
    }

    public void activerClef() {
        if (isAtClef()) {
        }
    }

    /// <summary>
    /// Subtracts damage and floors PV at 0; at 0 a vehicle stays, a hero goes through devirtR and
    /// other units are devirtualised. PV 30 hit by 45 gives -15, set to 0; with PV already 0
    /// nothing else happens.
    /// </summary>
    public void recevoirDegats(int tauxDegats) { //attaquer pointé par le curseur
        if (PV > 0) {
            PV -= tauxDegats;

            if (PV <= 0) {
                PV = 0;
                if (isVehicule()) {

                } else {
                    if (lgType == LgTypes.LyokoGuerrier) {
                        devirtR(false, false);
                    } else {
                        devirtualiser(false);
                    }
                }
            }
            if (hasComCarte()) ActionsComCarte.getByID(numero_Ca).AnimpertePV();
        } else PV = 0;
    }

    /// <summary>
    /// A hero held by a gardien that is using its power is capped to 50 PV; paralysis also stops
    /// movement and clears the AI target.
    /// </summary>
    public void paralyser(bool onOFF) {
        paralysie = onOFF;
        if (paralysie) {
            if (lgType == LgTypes.LyokoGuerrier && VarG.gardienFonction.utilisePouvoir && VarG.gardienFonction.LGunderControl == LyokoGuerrier.getByName(nom) && PV > 50) {
                PV = 50;
            }
            stopMove(true);
        }
    }

    public bool vehiculePossible(string a) {
        bool possible = false;
        return possible;
    }

    /// <summary>
    /// Ends a fall and resumes movement; startMove leaves grouped units still.
    /// </summary>
    public void annulerChute() {
        if (enChute) {
            if (lgType == LgTypes.LyokoGuerrier) {
                chuteBlipFX.SetActive(false);
            }
            T_chute.Stop();
            enChute = false;
            startMove();
        }
    }

    /// <summary>
    /// Overv units are not put in a fall. The objective line is cleared when the camera follows
    /// this unit, and stopMove clears the AI target.
    /// </summary>
    public void confirmerChute() {
        if (!enChute && lgType != LgTypes.Overv) {
            if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == transform) {
                GameScene.objectiveLine.SetNull();
            }
            stopMove();
            enChute = true;
            enDeplacement = false;
            T_chute.Start();
        }
    }

    public void deleteGraph_vehicule() {

    }

    /// <summary>
    /// A rider taking the driver's seat refreshes its look.
    /// </summary>
    public void changerPassagerEnConducteur() {
        verifApparence();
    }

    /// <summary>
    /// A rider is driver or passenger by whether its name holds the first slot of utilisateurListe.
    /// </summary>
    public bool isConducteur() {
        if (_currentVehicule && _currentVehiculeAction.utilisateurListe.Count > 0 && _currentVehiculeAction.utilisateurListe[0] == nom) return true;
        else return false;
    }

    public bool isPassager() {
        if (_currentVehicule && _currentVehiculeAction.utilisateurListe.Count > 0 && _currentVehiculeAction.utilisateurListe[0] != nom) return true;
        else return false;
    }

    public bool isVehicule() {
        if (Overvehicule.isOvervehicule(nom)) return true;
        else return false;
    }

    public string identifier_VehiculeMontable_Nom() {
        string s = string.Empty;
        return s;
    }

    public bool hasMoreThan2Passager() {
        return false;
    }

    /// <summary>
    /// Read on the vehicle itself: more than one user means a passenger besides the driver.
    /// </summary>
    public bool hasPassager() {
        if (_currentVehiculeAction.utilisateurListe.Count > 1) return true;
        else return false;
    }

    /// <summary>
    /// Any user at all counts as a driver.
    /// </summary>
    public bool hasConductor() {
        if (_currentVehiculeAction.utilisateurListe.Count > 0) return true;
        else return false;
    }

    /// <summary>
    /// Runs once per battle. Saves both objectives, stops this unit and its vehicle when that is
    /// not fighting, turns avoidance off and slides a free unit over 2 s to a spot from the battle
    /// zone; when getCrdToMove returns (9999, 9999, 9999) the unit stays where it is.
    /// </summary>
    public void engager_combat(CombatScene CS) {
        if (!en_combatEnCours) {
            T_SuperVitesse.Stop();

            en_combatEnCours = true;
            debugLyokoGuide(nom + " engageCombat, [" + idUnique + "] en_combatEnCours : " + en_combatEnCours);

            currentCombatScene = CS;

            stopMove();

            if (_currentVehicule && !_currentVehicule.en_combatEnCours) {
                _currentVehicule.stopMove();
            }
            autoSet_EndReachDistance();
            objectiveSaveBeforeBattle = new List<LyokoElement>();
            objectiveSaveBeforeBattle.Add(objectif);
            objectiveSaveBeforeBattle.Add(objectifAlternatif);

            rvoController.enabled = false;

            //positionner aleatoirement lyokoguerrier
            Vector3 crd;
            // The spot depends on whether the unit flies.
            crd = CS.actionCombat.graph.battleZone.getCrdToMove(rvoController.vol);
            Debug.Log("BZR " + nom + " " + crd);

            if (nestedIN == null && crd!=new Vector3(9999f, 9999f, 9999f)) // - attention passer lyokoguerrierRag a true dans le cas d'un LG dans l'ascenceur
                graph.transform.DOLocalMove(crd, 2f).OnComplete(opposantsLookAt);
        }
    }

    /// <summary>
    /// After the slide, lastPosition is reset so the tween is not read as walking, and the first
    /// existing opposing leader turns to face this unit.
    /// </summary>
    void opposantsLookAt() {
        rvoController.lastPosition = transform.localPosition;
        if (en_combatEnCours) {
            foreach (BattleGuide bg in currentCombatScene.battleG_Opposants) {
                
                if (bg.doExists() && bg.linkedGuide.nestedIN == null) {
                    bg.linkedGuide.lookAt(this);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Faces the target or its leader, then keeps only the y and w quaternion parts so the turn is
    /// about the vertical axis.
    /// </summary>
    void lookAt(LyokoGuide t) {
        if (t.nestedIN) transform.rotation = Quaternion.LookRotation(t.nestedIN.transform.position - transform.position);
        else transform.rotation = Quaternion.LookRotation(t.transform.position - transform.position);
        transform.rotation = new Quaternion(0, transform.rotation.y, 0, transform.rotation.w);
    }

    /// <summary>
    /// Ends the battle for the life whose idUnique matches; calls for another life, a recycled unit
    /// or one appearing or being removed do nothing. Restores avoidance, the gauge and both saved
    /// objectives, stops a vehicle left without riders and reruns harassment right away.
    /// </summary>
    public void terminer_combat(int test_idUnique) {
        if (!recyclable && !enCreationDestruction && idUnique == test_idUnique) {
            enableRVO();
            debugLyokoGuide(nom + " a fini son combat");
            autoSet_EndReachDistance();
            T_SuperVitesse.Start();
            set_superVitesse(100 * 1f);
            attendsBattleTurn = true;
            isAttacking = false;
            en_combatEnCours = false;
            ModeDefense = false;
            currentCombatScene = null;
            blocageATT = 0;
            // Primary first, then the detour, so the detour ends up as the AI target when both
            // were set.
            if (objectiveSaveBeforeBattle.Count >= 1 && objectiveSaveBeforeBattle[0]) setObjectif(objectiveSaveBeforeBattle[0]);
            if (objectiveSaveBeforeBattle.Count >= 2 && objectiveSaveBeforeBattle[1]) setObjectif(objectiveSaveBeforeBattle[1], true);
            objectiveSaveBeforeBattle.Clear();
            if (isVehicule() && !hasPassager() && !hasConductor()) {
                deleteObjectif();
                deleteObjectifAlternatif();
                stopMove(true);
            }
            checkHarcelement();
        }
    }

    /// <summary>
    /// The detour wins over the main objective. A tower target uses 10; a unit target 4 in battle
    /// and 3 outside; with no target xana units use 5 in battle and 3 outside, others 5.
    /// </summary>
    public void autoSet_EndReachDistance() { //à caler en fonction du pathfindingAI
        LyokoElement lEtoTest = null;
        if (objectifAlternatif != null) lEtoTest = objectifAlternatif;
        else if (objectif != null) lEtoTest = objectif;
        if (lEtoTest != null) {
            if (lEtoTest.elementType == ElementTypes.Tour) {
                AI.endReachedDistance = 10;
            }
            if (en_combatEnCours) {
                if (lEtoTest.elementType == ElementTypes.LyokoGuide) {
                    AI.endReachedDistance = 4;
                }
            } else {
                if (lEtoTest.elementType == ElementTypes.LyokoGuide) {
                    AI.endReachedDistance = 3;
                }
            }
        } else if (camp == CampEnum.xana) {
            if (en_combatEnCours) {
                AI.endReachedDistance = 5;
            } else {
                AI.endReachedDistance = 3;
            }
        } else {
            AI.endReachedDistance = 5;
        }
    }

    /// <summary>
    /// Ends any battle for the current life.
    /// </summary>
    public void shutdown() {
        terminer_combat(idUnique);
    }

    /// <summary>
    /// Starts a hero's removal: stops the fall and marks devirtR_Started. A fall ends the run in
    /// mission mode, otherwise fires the lgPerdu anomaly and hands the hero to setInDevirt; a
    /// fusion calls setInDevirt with the last flag false.
    /// </summary>
    public void devirtR(bool fromChute = false, bool fromFusion = false) {
        T_chute.Stop();
        devirtR_Started = true;
        debugLyokoGuide("DevirtR");
        if (fromChute) {
            if (VarG.ModeMission) GameScene.gameOver(MSG.getWord("lgPerdu")); //fail mission
            else { //echec mission secondaire
                ActionsAnomalie.executionMultiple("lgPerdu");
                LyokoGuerrier.getByName(nom).setInDevirt(false, false, false, true);
            }
        }
        if (fromFusion) { //transférer
            LyokoGuerrier.getByName(nom).setInDevirt(false, false, false, false);
        }
    }

    /// <summary>
    /// Ends the wait for this unit's turn; a hero with a card brings the card forward and shows the
    /// battle menu.
    /// </summary>
    public void startBattleTurn() {
        attendsBattleTurn = false;
        if (hasComCarte()) {
            int idCouleur = ActionsComCarte.identifier(nom);
            ActionsComCarte.getByID(idCouleur).pushFront();
            ActionsComCarte.getByID(idCouleur).AFFbattleMenu();
        }
    }

    /// <summary>
    /// Removes the unit and returns it to the pool. Heroes must pass confirmForLyokoGuerrier,
    /// otherwise only an error is logged after the counters, display and enDestruction are updated.
    /// The hero saves PV and AP and leaves its vehicle; then the unit ungroups, plays the disappear
    /// flicker, closes its com card, releases special roles, leaves every battle and has its fields
    /// reset before moving from liste to listeRecyclable.
    /// </summary>
    public void devirtualiser(bool confirmForLyokoGuerrier = false) {
        LyokoGuerrier lgheroAssoc = null;
        if (lgType == LgTypes.LyokoGuerrier) {
            // Counters increase even when a hero call is refused below.
            VarG.totalDevirtualisationLG++;
            lgheroAssoc = LyokoGuerrier.getByName(nom);
        }
        else if (lgType == LgTypes.Monstre) VarG.totalDevirtualisationMonstres++;
        //effet sur état global
        if (nom == "aelita") {
            ActionsF.visuelUHD.setVisual(false, false, true);
        }

        RefLyokoLife Ref = RefLyokoLife.get(nom);
        if (Ref.UHD != null) {
            Ref.remove3D_UHD();	
        }

        debugLyokoGuide("call_devirtualisation");
        enDestruction = true;
        // Heroes must come through devirtR or setInDevirt with confirmation.
        if (LyokoGuerrier.isLyokoGuerrier(nom) && !confirmForLyokoGuerrier) {
            Debug.LogError("devirtualisation appelée direct par un LG impossible. Passe par une fonction de type devirtR(); ou LyokoGuerrierName.setInDevirt(false, false, false);");
        } else {
            if (LyokoGuerrier.isLyokoGuerrier(nom)) {
                LyokoGuerrier heroTemp = LyokoGuerrier.getByName(nom);
                heroTemp.lastSavedPV = PV;
                heroTemp.lastSavedAP = AP;
                heroTemp.dna_cancelOperations();
                heroTemp.dna_analyzed = false;
                // The hero record no longer points at this guide.
                heroTemp.setGuide(null);
                // A hero not at the front is sent to obj_scanners in the factory world.
                if (!heroTemp.isFront()) heroTemp.realTeleport("obj_scanners", WorldType.factory);
                if (_currentVehicule != null) descendre_vehicule(true);
            }
            if (diffVirtInfo_lastVirt.Contains(this)) {
                diffVirtInfo_lastVirt.Remove(this);
            }
            // The camera stops following a selected unit.
            if (isSelected()) {
                ActionsF.carteVirtuelle.camStrategicRTS.EndFollow();
            }

            // A vehicle finishes its dematerialisation through its action record.
            if (isVehicule()) {
                ActionsOvervehicule.getByName(nom).dematerSuite();
            }
            Grouping.degrouper(this);
            // Set before terminer_combat below, so that call returns at once; the fields it would
            // reset are cleared here directly.
            enCreationDestruction = true;
            T_SuperVitesse.Stop();
            T_regainPV.Stop();
            listeEntitiesProx.Clear();
            if (gameObject.activeSelf) base.StartCoroutine("CoroutineAnimDisparition"); //le carthage GO et HEROS+XANATIFY ressort à zero mais pas alliage
            else {
                Debug.LogError("on a contourner un truc et la devirt se produit deux fois, ce n'est pas normal");
                gameObject.transform.localPosition = new Vector3(0, 0, 0);
                gameObject.SetActive(false);
                rvoController.gravity = false;
            }

            debugLyokoGuide("devirtualisation " + nom);
            annulerChute();
            set_superVitesse(100);

            ActionsF.carteVirtuelle.stopCentrageFor(gameObject);

            //ComCarte
            if (hasComCarte()) {
                // The card lookup uses nom, so it runs before the name is cleared.
                int numColor = ActionsComCarte.identifier(nom);
                ActionsComCarte.getByID(numColor).fermer();
            } else {
                Debug.Log(nom + " has no com card to close");
            }

            //Affichage planétaire
            if (VarG.meduseFonction.LGunderControl != null && VarG.meduseFonction.LGunderControl == LyokoGuerrier.getByName(nom)) {
                // A hero held by meduse frees it.
                VarG.meduseFonction.RAZ(false);
            }
            // Releases the special role the removed unit held.
            if (nom == "meduse") VarG.meduseFonction.RAZ(false);
            else if (nom == "gardien") VarG.gardienFonction.RAZ(false);
            else if (nom == "kolosse") VarG.kolosseFonction.RAZ(false);
            else if (nom == "kalamar") VarG.kalamarFonction.RAZ(false);
            else if (nom == "odd") ActionsF.flecheLaser.appel_1_fois_par_virt = false; //doublon pour les 2 types de combat oddcrafcrawling et odd combat standart


            // Removes the unit from every battle scene, not only currentCombatScene.
            foreach (CombatScene battleLocal in CombatScene.liste) {
                battleLocal.fixRemove(this);
            }
            forceSortirTour = false;
            polymorphisme = string.Empty;
            paralysie = false;
            terminer_combat(idUnique);
            enDeplacement = false;
            lgTransition = LgTransitions.nothing;
            // Name and territory are cleared, so getByName and territory filters stop matching
            // this instance.
            nom = string.Empty;
            pposition = null;

            setTerritoire(null);
            isRetrievingData = false;
            attendsBattleTurn = true;
            deleteObjectif();
            deleteObjectifAlternatif();
            objectiveSaveBeforeBattle.Clear();
            inTransporteur = false;
            inSkidbladnir = false;
            enChute = false;
            isAttacking = false;
            
            camp = CampEnum.neutre;
            numero_Ca = -1;
            ModeDefense = false;
            InTour = false;
            UpTour = false;
            blocageATT = 0;
            PV = 0;
            AP = 0;
            unitésEnPlus = false; //des etats style en run mission
            attaquerTour = false;
            defendreTour = false; //des objectifs d'harcelements à init avant d'être printé
            attaquerCoeur = false;
            harcelerWhichLG = string.Empty;
            stopAttaqueTour();
            defendreTourIDuniv = -1;
            id_UNIV_tourEntrable = -1;
            stopHarcelement();
            currentCombatScene = null;

            devirtR_Started = false;
            _currentVehiculeAction = null;
            _currentVehicule = null;
            en_combatEnCours = false;

            // Leaves liste and joins the pool, where create will take it again.
            liste.Remove(this);
            name = "lyokoguide_recyclable";
            listeRecyclable.Add(this);
            recyclable = true;
            enDestruction = false;
            enCreationDestruction = false;

            lastCrdOut = Vector3.zero;
        }

        // lgheroAssoc was captured at the start because nom is empty by now; when this hero was
        // the chosen one, the transition moves to its next case if one exists.
        if (lgheroAssoc!=null && lgheroAssoc.nom == ActionsF.transition.nomLG_choisi) {
            if (ActionsF.transition.getCaseVirt_toGo(lgheroAssoc) != -1) //anti bug block
                ActionsF.transition.casevirt(ActionsF.transition.getCaseVirt_toGo(lgheroAssoc));
        }
    }

    /// <summary>
    /// Boards the vehicle held in objectif, which must be a vehicle unit. Refused inside a tower,
    /// during a transition or with two or more users already; it also waits while another unit is
    /// mid-boarding the same vehicle that already has a user.
    /// </summary>
    public void monter_vehicule() {
        if (!InTour) {
            if (!isInTransition()) {
                LyokoGuide lgveh = ((LyokoGuide)objectif);
                Debug.Log(nom + " tente de monter sur " + lgveh.nom);
                if (ActionsOvervehicule.getByName(lgveh.nom).utilisateurListe.Count <= 1) {
                    bool doIt = false;
                    foreach (LyokoGuide lg in liste) {
                        if (lg != this && lg.lgTransition == LgTransitions.vehicule && lg._currentVehicule == lgveh) {
                            if (ActionsOvervehicule.getByName(lgveh.nom).utilisateurListe.Count > 0) {
                                //passager
                                doIt = true;
                            }
                        }
                    }
                    if (!doIt) {
                        monter_vehiculeSuite();
                    }
                } else {
                    Debug.Log("trop d'utilisateurs");
                }
            } else {
                MSG.aff("impomonterVehicule_carBougeTour", MSGcolor.grey);
            }
        } else {
            MSG.aff("impomonterVehicule_carTour", MSGcolor.grey);
        }
    }

    /// <summary>
    /// Marks the boarding transition, removes gravity and avoidance, registers the rider, then
    /// slides onto the vehicle over 1 s.
    /// </summary>
    void monter_vehiculeSuite() {
        annulerChute();
        _currentVehicule = ((LyokoGuide)objectif);
        Debug.Log(nom + " MONTE SUR" + _currentVehicule.nom);
        _currentVehiculeAction = ActionsOvervehicule.getByName(_currentVehicule.nom);
        enDeplacement = true;
        lgTransition = LgTransitions.vehicule;
        rvoController.gravity = false;
        rvoController.enabled = false;

        _currentVehiculeAction.addLG(nom);
        graph.transform.DOLocalMove(_currentVehicule.transform.localPosition, 1f).OnComplete(monter_vehiculeEnd);
    }
    /// <summary>
    /// Groups the rider under the vehicle and clears its own objective; a passenger also clears
    /// driver and vehicle objectives aimed at it. Marker and line fade out and the transition ends.
    /// </summary>
    void monter_vehiculeEnd() {
        Grouping.grouper(_currentVehicule, this);
        setObjectif();
        if (isPassager()) {
            Debug.Log(nom + "isPASSAGER - let's kill conductor objective");
            LyokoGuide lgConduc = getByName(_currentVehiculeAction.getConducteur());
            if (lgConduc.objectifAlternatif == this) {
                lgConduc.setObjectif(null, true);
            }
            if (lgConduc.objectif == this) {
                lgConduc.setObjectif(null);
            }

            if (lgConduc._currentVehicule.objectifAlternatif == this) {
                lgConduc._currentVehicule.setObjectif(null, true);
            }
            if (lgConduc._currentVehicule.objectif == this) {
                lgConduc._currentVehicule.setObjectif(null);
            }
        }
        graph.transform.DOLocalRotate(Vector3.zero, 1f);
        graph.transform.rotation = Quaternion.Euler(Vector3.zero);
        lineR.material.DOFade(0, 1f);
        Mpoint_spriteRenderer.DOFade(0, 1f);
        enDeplacement = false;
        lgTransition = LgTransitions.nothing;
    }

    /// <summary>
    /// Leaves the vehicle unless a vehicle move is still running. In a tower the rider takes the
    /// vehicle's tower id and enters that tower at once; otherwise it hops to a random offset of -2
    /// to 2 on X and Z over 0.2 s. A vehicle left with no driver stops and drops its target.
    /// </summary>
    public void descendre_vehicule(bool direct = false) {
        if (!recyclable && _currentVehicule && lgTransition != LgTransitions.vehicule) {
            rvoController.enabled = false;
            Mcarte.transform.SetParent(transform);
            setObjectif(_currentVehicule.objectif);

            bool tourD = false;
            if (_currentVehicule.InTour || InTour) {
                Debug.Log("descendreVehiculeWasInTour");
                id_UNIV_tourEntrable = _currentVehicule.id_UNIV_tourEntrable;
                tourD = true;
            } else {
                lgTransition = LgTransitions.vehicule;
            }

            if (InTour || tourD) {
                lineR.material.DOFade(1, 1f);
            } else {
                lineR.material.DOFade(1, 1f);
                Mpoint_spriteRenderer.DOFade(1, 1f);
            }
            enDeplacement = true;
            rvoController.resetLastPosAfterTransition = true;
            Grouping.degrouper(this);
            LyokoGuide lgVehicule = _currentVehicule;
            _currentVehiculeAction.removeLG(nom);
            _currentVehiculeAction = null;
            _currentVehicule = null;

            if (lgVehicule != null && lgVehicule.lgType == LgTypes.Overv && !lgVehicule.hasConductor()) {
                lgVehicule.stopMove(true);
            }

            // Falls, tower moves, tower cases and direct calls skip the hop and finish at once.
            if (enChute || lgTransition == LgTransitions.tour || lgTransition == LgTransitions.tourUp || tourD || direct) {
                descendre_vehiculeEnd(tourD);
                if (!tourD && hasComCarte()) {
                    ActionsComCarte.getByID(numero_Ca).chosenSMenu = SecondaryMenu.actions;
                    ActionsComCarte.getByID(numero_Ca).graph.menuPrincipal.desaffichage();
                    ActionsComCarte.getByID(numero_Ca).graph.menuSecondaire.affichage();
                }
            } else {
                graph.transform.DOLocalMove(graph.transform.localPosition + new Vector3(UnityEngine.Random.Range(-2, 3), 0, UnityEngine.Random.Range(-2, 3)), 0.2f).OnComplete(() => { descendre_vehiculeEnd(tourD); });
            }
        }
    }

    /// <summary>
    /// Restores movement; outside a tower the map sprite returns to its place, inside it the unit
    /// enters the tower directly and, with a card, shows the actions menu.
    /// </summary>
    void descendre_vehiculeEnd(bool inTower=false) {
        rvoController.lastPosition = transform.localPosition;
        enDeplacement = false;
        if (lgTransition == LgTransitions.vehicule) lgTransition = LgTransitions.nothing;
        if (!inTower) Mcarte.setBackOriginalPos2();
        enableRVO();
        rvoController.gravity = true;

        if (inTower) {
            entrer_tour(true, false, true);
            if (hasComCarte()) {
                ActionsComCarte.getByID(numero_Ca).chosenSMenu = SecondaryMenu.actions;
                ActionsComCarte.getByID(numero_Ca).graph.menuPrincipal.desaffichage();
                ActionsComCarte.getByID(numero_Ca).graph.menuSecondaire.affichage();
            }
        }
    }

    /// <summary>
    /// Raises the unit to the top of its tower. A vehicle first makes its driver dismount and does
    /// nothing without one; a territory being destroyed blocks it, with a message unless direct.
    /// </summary>
    public void monter_tour(bool direct = false) {
        if (InTour && !UpTour && !isInTransition()) {
            if (!getTerritoire().isInDestruction) {
                if (isVehicule()) {
                    if (_currentVehiculeAction.getConducteur() != null) {
                        getByName(_currentVehiculeAction.getConducteur()).descendre_vehicule(true);
                        monter_tourSuite(direct);
                    }
                } else {
                    descendre_vehicule(true);
                    monter_tourSuite(direct);
                }
            } else if (!direct) MSG.aff("impoInDestruct", MSGcolor.grey);
        }
    }

    /// <summary>
    /// Moves 30 up over 2 s, or in 0.01 s when direct; UpTour is set in monter_tourEnd.
    /// </summary>
    void monter_tourSuite(bool direct = false) {
        Debug.Log("monterTourSuite direct: " + direct);
        lgTransition = LgTransitions.tourUp;
        if (direct)
            transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition + Vector3.up * 30f, 0.01f).OnComplete(monter_tourEnd);
        else graph.transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition + Vector3.up * 30f, 2f).OnComplete(monter_tourEnd);
    }

    void monter_tourEnd() {
        lgTransition = LgTransitions.nothing;
        UpTour = true;
    }

    public void descendre_tour(bool direct = false) {
        if (InTour && UpTour && !isInTransition()) {
            descendre_tourSuite(direct);
        }
    }

    /// <summary>
    /// Back down over 1 s, or 0.01 s when direct; a pending exit from sortir_tour runs when it
    /// ends.
    /// </summary>
    void descendre_tourSuite(bool direct = false) {
        Debug.Log("descendreTourSuite direct: " + direct);

        lgTransition = LgTransitions.tourUp;
        if (direct)
            graph.transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition, 0.01f).OnComplete(descendre_tourEnd);
        else graph.transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition, 1f).OnComplete(descendre_tourEnd);
    }

    void descendre_tourEnd() {
        lgTransition = LgTransitions.nothing;
        UpTour = false;
        if (forceSortirTour) {
            sortir_tour();
        }
    }

    /// <summary>
    /// Manual entry drops a unit objective or this tower as objective. Only aelita may enter a
    /// xana-activated tower; a vehicle carrying her drops her and she enters, and a manual try by
    /// anyone else shows a message.
    /// </summary>
    public void entrer_tour(bool direct = false, bool manual = false, bool redo = false) {
        if (manual && objectif != null) {
            if (objectif.elementType == ElementTypes.LyokoGuide) deleteObjectif();
            if (objectif == Tour.getByID(id_UNIV_tourEntrable)) deleteObjectif();
        }

        if (!InTour || redo) {
            if (!enDeplacement || direct) {
                if (!getTerritoire().isInDestruction) {
                    if (Tour.getByID(id_UNIV_tourEntrable).activation == "xana") {
                        if (nom == "aelita") {
                            descendre_vehicule(true);
                            entrer_tourSuite(direct);
                        } else if (isVehicule() && VarG.aelita.isVirt() && VarG.aelita.getGuide()._currentVehicule == this) {
                            VarG.aelita.getGuide().descendre_vehicule(true);
                            VarG.aelita.getGuide().entrer_tourSuite(direct);
                        } else if (manual) {
                            MSG.aff("aelitaException", MSGcolor.grey);
                        }
                    } else {
                        entrer_tourSuite(direct);
                    }
                } else if (!direct && manual) MSG.aff("impoInDestruct", MSGcolor.grey);
            }
        }
    }

    /// <summary>
    /// Turns off the trigger and the AI so monsters stop colliding with the unit, ends any appear
    /// flicker, fades the point and the line's far end, and slides to the tower centre over 1 s, or
    /// 0.01 s when direct.
    /// </summary>
    void entrer_tourSuite(bool direct = false) {
        Debug.Log("entrerTourSuite direct: " + direct);
        enDeplacement = true;
        lgTransition = LgTransitions.tour;

        //rend le lyokoguerrier non collisionnable par les autres lyokoGuides monstres
        triggerCollider.enabled = false;
        AI.enabled = false;

        rvoController.gravity = false;
        base.StopCoroutine("CoroutineAnimApparition");
        enCreationDestruction = false;

        Mpoint_spriteRenderer.DOFade(0, 1f);

        Mcarte.setPosInsideTower(0.6f);

        Color32 targetLineColor = currentLineColor;
        targetLineColor.a = 0;

        Color2 baseColor = new Color2(currentLineColor, currentLineColor);
        Color2 targetColor = new Color2(currentLineColor, targetLineColor);
        lineR.DOColor(baseColor, targetColor, 0.4f);


        if (direct)
            graph.transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition, 0.01f).OnComplete(entrer_tourEnd);
        else
            graph.transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition, 1f).OnComplete(entrer_tourEnd);
    }

    /// <summary>
    /// Marks the unit as inside, opens the actions menu and starts PV regain; a vehicle passes both
    /// to its riders.
    /// </summary>
    void entrer_tourEnd() {
        rvoController.enabled = false;
        if (hasComCarte()) {
            ActionsComCarte.getByID(numero_Ca).chosenSMenu = SecondaryMenu.actions;
            ActionsComCarte.getByID(numero_Ca).graph.menuPrincipal.desaffichage();
            ActionsComCarte.getByID(numero_Ca).graph.menuSecondaire.affichage();
        }

        Color c2 = Mcarte._spriteRenderer.color;
        c2.a = 1;
        Mcarte._spriteRenderer.color = c2;

        enDeplacement = false;
        lgTransition = LgTransitions.nothing;
        InTour = true;
        T_regainPV.Start();

        if (isVehicule()) {
            foreach (LyokoGuide lg in nestedLG) {
                lg.InTour = true;
                lg.T_regainPV.Start();
            }
        }
    }

    /// <summary>
    /// Leaves a tower. From the top it first descends and exits afterwards. Otherwise it saves the
    /// tower id, stops regain for itself and riders, turns collisions, AI and gravity back on,
    /// cancels hero DNA operations and slides to the tower's exit point over 1 s.
    /// </summary>
    public void sortir_tour(bool direct = false, bool manual = false) {
        if (UpTour) {
            forceSortirTour = true;
            descendre_tour(false);
        } else {
            forceSortirTour = false;
            if (manual && objectif != null && objectif.elementType == ElementTypes.LyokoGuide) {
                deleteObjectif();
            }

            rvoController.enabled = false;
            saveIDtourTemp = id_UNIV_tourEntrable;
            isRetrievingData = false;
            enDeplacement = true;
            lgTransition = LgTransitions.tour;
            InTour = false;
            T_regainPV.Stop();

            if (isVehicule()) {
                foreach (LyokoGuide lg in nestedLG) {
                    lg.InTour = false;
                    lg.T_regainPV.Stop();
                }
            }

            triggerCollider.enabled = true;
            AI.enabled = true;

            rvoController.gravity = true;

            Mpoint_spriteRenderer.DOFade(1, 1f);


            if (lgType == LgTypes.LyokoGuerrier) {
                LyokoGuerrier.getByName(nom).dna_cancelOperations();
            }
            Debug.Log(nom + " sort de la tour");
            Mcarte.setBackOriginalPos2();

            Color2 baseColor = new Color2(currentLineColor, currentLineColor);
            Color2 targetColor = new Color2(currentLineColor, currentLineColor);
            lineR.DOColor(baseColor, targetColor, 0.4f);

            graph.transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).getCrdToGoOut(this), 1f).OnComplete(sortir_tourEnd);
        }
    }

    /// <summary>
    /// Restores avoidance, the main menu and the saved tower id, then resumes walking when a free
    /// unit still has an objective.
    /// </summary>
    void sortir_tourEnd() {
        rvoController.lastPosition = transform.localPosition;
        enableRVO();
        if (hasComCarte()) {
            ActionsComCarte.getByID(numero_Ca).graph.menuSecondaire.desaffichage();
            ActionsComCarte.getByID(numero_Ca).graph.menuPrincipal.affichage();
        }
        enDeplacement = false;
        lastCrdOut = Vector3.zero;
        lgTransition = LgTransitions.nothing;
        id_UNIV_tourEntrable = saveIDtourTemp;
        if (nestedIN == null) {
            if (objectif != null || objectifAlternatif != null)
                startMove();
        }
    }

    /// <summary>
    /// Sends the unit back up to the surface. Rays search upward from 4 below each offset, then
    /// downward from 400 above, and a hit snaps to the nearest A* graph node. With no hit, carthage
    /// uses its interface spot and other territories the exit point of the nearest tower not
    /// activated by xana.
    /// </summary>
    public void remonter_surface(bool direct=false) {
        deleteObjectif();

        lgTransition = LgTransitions.surface;
        enDeplacement = true;

        triggerCollider.enabled = false;
        AI.enabled = false;
        rvoController.enabled = false;

        Vector3 targetPos = Vector3.zero;
        RaycastHit RcHit;
        bool allowed = true;

        foreach (Vector3 ofst in BackToSurfaceTargetConfig.offsetList) {
            if (Physics.Raycast(gameObject.transform.position + ofst + Vector3.down * 4f, Vector3.up, out RcHit, 500f, LayerMask.GetMask("territoireVmap", "terrainSurvol"))) {
                Debug.DrawLine(gameObject.transform.position + ofst + Vector3.down * 4f, RcHit.point, Color.green, 10f);
                allowed = false;
                GraphNode node = AstarPath.active.GetNearest(RcHit.point).node;
                targetPos = (Vector3)node.position;
                Debug.Log("SURFACE HIT POINT from BELOW " + targetPos);
                break;
            }
            Debug.DrawLine(gameObject.transform.position + ofst + Vector3.down * 4f, Vector3.up * 500f, Color.red, 7f);
        }
        // allowed still true means no upward ray hit.
        if (allowed) {
            foreach (Vector3 ofst in BackToSurfaceTargetConfig.offsetList) {
                if (Physics.Raycast(gameObject.transform.position + ofst + Vector3.up * 400f, Vector3.down, out RcHit, 400f, LayerMask.GetMask("territoireVmap", "terrainSurvol"))) {
                    Debug.DrawLine(gameObject.transform.position + ofst + Vector3.up * 400f, RcHit.point, Color.green, 10f);
                    allowed = false;
                    GraphNode node = AstarPath.active.GetNearest(RcHit.point).node;
                    targetPos = (Vector3)node.position;
                    Debug.Log("SURFACE HIT POINT from ABOVE" + targetPos);
                    break;
                }
                Debug.DrawLine(gameObject.transform.position + ofst + Vector3.up * 400f, Vector3.down * 400f, Color.magenta, 7f);
            }
        }

        Tour tourMarker = null;
        if (allowed) {
            if (getTerritoire() == VarG.carthage) {
                targetPos = VarG.carthage.getEmplacementByName("interface").transform.position;
            } else {
                foreach (Tour tour in getTerritoire().listeTours) {
                    if (!tour.isActivatedBy("xana")) {
                        if (tourMarker == null) tourMarker = tour;
                        else if (Vector3.Distance(transform.position, tour.transform.position) < Vector3.Distance(transform.position, tourMarker.transform.position))
                            tourMarker = tour;
                    }
                }
                if (tourMarker != null) targetPos = getTerritoire().transform.TransformPoint(tourMarker.getCrdToGoOut(this));
                else Debug.LogWarning("aucuneTourTrouvée pour remonter à la surface!!");
            }
        }

        if (direct) {
            remonter_surfaceEnd(direct, targetPos);
        } else {
            Mpoint_spriteRenderer.DOFade(0, 1f);

            Debug.Log(nom + " remonte à la surface");


            Color32 targetLineColor = currentLineColor;
            targetLineColor.a = 0;

            Color2 baseColor = new Color2(currentLineColor, currentLineColor);
            Color2 targetColor = new Color2(currentLineColor, targetLineColor);
            lineR.DOColor(baseColor, targetColor, 0.4f);

            // Rises 10 over 2 s with faded point and line before teleporting.
            graph.transform.DOLocalMove(transform.localPosition + new Vector3(0f, 10f, 0f), 2).OnComplete(() => { remonter_surfaceEnd(direct, targetPos); });
        }
    }

    /// <summary>
    /// Turns collisions, AI, gravity and avoidance back on; a rider is not teleported since its
    /// vehicle carries it.
    /// </summary>
    public void remonter_surfaceEnd(bool direct, Vector3 posTarget) {
        rvoController.lastPosition = transform.localPosition;
        triggerCollider.enabled = true;
        AI.enabled = true;
        enDeplacement = false;

        rvoController.gravity = true;
        enableRVO();
        lgTransition = LgTransitions.nothing;

        if (!_currentVehicule) rvoController.Teleport(posTarget);

        if (!direct) {
            Mpoint_spriteRenderer.DOFade(1, 1f);

            Mcarte.setBackOriginalPos2();

            Color32 targetLineColor = currentLineColor;
            targetLineColor.a = 0;

            Color2 baseColor = new Color2(targetLineColor, targetLineColor);
            Color2 targetColor = new Color2(currentLineColor, currentLineColor);
            lineR.DOColor(baseColor, targetColor, 0.4f);
        }

        Debug.Log(nom + " est remonté à la surface");
    }

    /// <summary>
    /// Starts moving to the territory beyond the current tower: the unit sinks 10 below the tower
    /// over 2 s, or moves to its centre in 0.1 s when direct.
    /// </summary>
    public void changerTerritoire(bool direct = false, bool manual = false, bool utiliseTunnel=false) {
        if (manual && objectif != null && objectif.elementType == ElementTypes.LyokoGuide) {
            deleteObjectif();
        }

        lgTransition = LgTransitions.territoire;
        enDeplacement = true;

        triggerCollider.enabled = false;
        AI.enabled = false;
        rvoController.gravity = false;
        rvoController.enabled = false;
        isRetrievingData = false;

        if (direct) {
            graph.transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition, 0.1f).OnComplete(() => { changerTerritoireSuite(direct, utiliseTunnel); });
        } else {
            graph.transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition + new Vector3(0f, -10f, 0f), 2).OnComplete(() => { changerTerritoireSuite(direct, utiliseTunnel); });

        }
    }

    /// <summary>
    /// Switches territory through the tunnel choice or the tower's passage; with the passage the
    /// unit is reparented, takes the new layer and is teleported to the passage, 10 below unless
    /// direct. A followed unit loses the camera, then a jeremie unit recentres the map and others
    /// show trackLost; without direct it rises to the passage over 2 s.
    /// </summary>
    public void changerTerritoireSuite(bool direct=false, bool utiliseTunnel=false) {
        bool isCentrerOnLyokoGuide = false;

        if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == transform) {
            ActionsF.carteVirtuelle.stopCentrage();
            isCentrerOnLyokoGuide = true;
        }

        Tour tourOrigine = Tour.getByID(id_UNIV_tourEntrable);

        debugLyokoGuide("changementTerritoirepart1 tourOrigine" + tourOrigine.ID_universel);

        if (utiliseTunnel) {
            debugLyokoGuide("changementTerritoirepart2 tunnel vers ", ActionsF.carthageElementZoom.tunnelChoix.Nom);
            setTerritoire(ActionsF.carthageElementZoom.tunnelChoix);
        } else {
            setTerritoire(tourOrigine.getPassage().getTerritoire());
            debugLyokoGuide("changementTerritoirepart2 :" + tourOrigine.getPassage().getTerritoire().Nom);

            graph.transform.SetParent(getTerritoire().graph.transform);
            graph.layer = getTerritoire().graph.layer;

            Debug.Log("tourOrigine.getPassage().transform.localPosition" + tourOrigine.getPassage().transform.localPosition);

            if (direct) {
                rvoController.Teleport(tourOrigine.getPassage().transform.position);
            } else {
                rvoController.Teleport(tourOrigine.getPassage().transform.position + new Vector3(0, -10, 0));
            }
        }

        


        //CONSEQUENCES / positionnement carte
        if (isCentrerOnLyokoGuide) {
            //CENTRAGE
            if (camp == CampEnum.jeremie) {
                ActionsF.carteVirtuelle.locstart(CRDManager.c(nom));
            } else {
                MSG.aff("trackLost", MSGcolor.blue);
            }
        }

        if (direct) {
            changerTerritoireEnd();
        } else {
            Debug.Log("this.graph.transform.localPosition" + this.graph.transform.localPosition);

            graph.transform.DOLocalMove(tourOrigine.getPassage().transform.localPosition, 2).OnComplete(changerTerritoireEnd);
        }
    }

    /// <summary>
    /// A unit outside a tower gets collisions, AI, gravity and avoidance back; a chaser and its
    /// members with cards reopen their secondary menus.
    /// </summary>
    public void changerTerritoireEnd() {
        Debug.Log("changement de territoire pour "+nom);
        rvoController.lastPosition = transform.localPosition;
        if (!InTour) {
            triggerCollider.enabled = true;
            AI.enabled = true;
            rvoController.gravity = true;
            enableRVO();
        }

        if (objectif != null && objectif.elementType == ElementTypes.LyokoGuide) {
            if (hasComCarte()) {
                ActionsComCarte.getByID(identifier_CAudio()).graph.menuSecondaire.affichage();
            }
            foreach (LyokoGuide nested in nestedLG) {
                if (nested.hasComCarte()) {
                    ActionsComCarte.getByID(nested.identifier_CAudio()).graph.menuSecondaire.affichage();
                }
            }
        }

        lgTransition = LgTransitions.nothing;
    }

    public void agir_interface() {
        debugLyokoGuide("AGIT AVEC INTERFACE");
    }

    public void attente_ascenceur() {
        debugLyokoGuide("AGIT AVEC ascenceur");
    }

    /// <summary>
    /// Runs a tower action on the tower the unit is near; a KO tower only shows a message.
    /// codeAelita starts data retrieval and the transition, codeEarth launches matAelita only from
    /// a lyoko-activated tower, codeLyoko deactivates a xana tower, and destroySector destroys
    /// territories with Id up to 3 when allowed, then leaves.
    /// </summary>
    public void agirTour(ActionTour code) {
        Tour tIN = Tour.getByID(id_UNIV_tourEntrable);
        if (tIN.isKo()) {
            MSG.aff("agirTourImpoIsKo", MSGcolor.blue);
        } else {
            //action en cours ici
            if (code == ActionTour.codeAelita) {
                Debug.Log("willRetrieveData");
                isRetrievingData = true;
                if (ActionsF.transition.etat != 1) {
                    ActionsF.transition.execution(true);
                }
            }
            if (code == ActionTour.codeEarth) {
                isRetrievingData = false;
                if (tIN.activation == "lyoko") {
                    ActionsF.matAelita.lancer();
                } else if (tIN.activation == "xana") {
                    MSG.aff2(MSG.getWord("indispo") + ":" + MSG.getWord("tour") + " " + MSG.getWord("activ"), MSGcolor.blue);
                } else if (tIN.activation == "jeremie") {
                    MSG.aff2(MSG.getWord("indispo") + ":" + MSG.getWord("tour") + " " + MSG.getWord("activ"), MSGcolor.blue);
                } else if (tIN.activation == "hopper") {
                    MSG.aff2(MSG.getWord("indispo") + ":" + MSG.getWord("tour") + " " + MSG.getWord("activ"), MSGcolor.blue);
                }
            } else if (code == ActionTour.codeLyoko) {
                isRetrievingData = false;
                if (tIN.activation == "xana") {
                    MSG.aff2(nom + " " + MSG.getWord("adesactiver"), MSGcolor.blue);

                    if (!Application.isEditor) {
                        string EventName = "desactivationTour";
                        var EventParams = new Dictionary<string, object>();
                        EventParams.Add("tour_sector", (tIN.ID_de_secteur + 1).ToString() + "_" + tIN.getTerritoire().Nom);
                        EventParams.Add("territoire", tIN.getTerritoire().Nom);
                        EventParams.Add("par", camp.ToString());
                        Analytics.CustomEvent(EventName, EventParams);
                    }

                    tIN.desactiver("lyoko");
                } else if (tIN.activation == "jeremie") {
                    MSG.aff2(nom + " " + MSG.getWord("empecheXana"), MSGcolor.blue);
                }
            } else if (code == ActionTour.destroySector && LyokoGuerrier.detruireTerritoirePossible && getTerritoire().Id <= 3) {
                isRetrievingData = false;
                tIN.getTerritoire().detruire(false, tIN);
                sortir_tour();
            }
        }
    }

    /// <summary>
    /// Recomputes numero_Ca by name on each call, so the answer follows cards opened or closed
    /// since the last call.
    /// </summary>
    public bool hasComCarte() { //correspond à l'activation d'un personnage
        maj_NumeroCAudio();
        if (numero_Ca != -1) return true;
        else return false;
    }

    public override void OnMouseDownRaycast(bool isDoubleClick = false) {
        ActionsF.carteVirtuelle.centrer(this);
    }

    /// <summary>
    /// Chooses colours and symbol by rules checked in order: xana-controlled hero purple, xana
    /// units red, clone_aelita and aelita yellow, vehicles blue, hopper white, others green. A
    /// grouped xana unit's shade counts same-named units: a kankrelat leader with two kankrelat
    /// members gets red_3.
    /// </summary>
    public void verifApparence() {
        if (lgType == LgTypes.LyokoGuerrier && nom != "clone_aelita" && LyokoGuerrier.getByName(nom).controleXana) {
            SetApparence("purple_1", "purple", "purple", "symbole_" + nom);
        } else if (camp == CampEnum.xana) {
            if (nom == "clone_polymorphe") {
                SetApparence("red_1", "red", "red", "symbole_" + polymorphisme);
            }
            else {
                int u = 1;
                if (nestedIN) {
                    foreach (LyokoGuide lgMono in nestedIN.nestedLG) {
                        if (lgMono.nom == nom) {
                            u++;
                        }
                    }
                } else if (nestedLG.Count > 0) {
                    foreach (LyokoGuide lgMono in nestedLG) {
                        if (lgMono.nom == nom) {
                            u++;
                        }
                    }
                }
                SetApparence("red_" + u, "xana", "red", "symbole_" + nom);
            }
        } else if (nom == "clone_aelita") {
            SetApparence("yellow_1", "yellow", "yellow", "symbole_clone");
        } else if (nom == "aelita") {
            SetApparence("yellow_1", "yellow", "yellow", "symbole_aelita");
        } else if (Overvehicule.isOvervehicule(nom)) {
            SetApparence("blue_1", "blue", "blue", "symbole_" + nom);
        }  else if (nom == "hopper") {
            SetApparence("white_1", "white", "white", "symbole_hopper");
        } else if (nom == "jeremie") {
            SetApparence("green_1", "green", "green", "symbole_hopper");
        } else {
            SetApparence("green_1", "green", "green", "symbole_" + nom);
        }
    }

    /// <summary>
    /// Sets the map sprite, the symbol (hidden when empty), the point sprite and the line colours;
    /// unknown line names fall back to blue, and inside a tower the line's far end is transparent.
    /// </summary>
    void SetApparence(string bgColor, string point, string lineColor, string symboleName) {
        Mcarte._spriteRenderer.sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, bgColor);
        if (symboleName == string.Empty) {
            McarteSYMB.SetActive(false);
        } else {
            McarteSYMB.SetActive(true);
            McarteSYMB.GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, symboleName);
        }
        Mpoint_spriteRenderer.sprite = SpriteSheet.getByName(GameScene.miniCartesPoints_sp, "MiniCartePoint_" + point);

        if (lineColor == "red")
            baseColor = GameScene.colorParameters.LGuideColorRed;
        else if (lineColor == "yellow")
            baseColor = GameScene.colorParameters.LGuideColorYellow;
        else if (lineColor == "green")
            baseColor = GameScene.colorParameters.LGuideColorGreen;
        else if (lineColor == "purple")
            baseColor = GameScene.colorParameters.LGuideColorPurple;
        else if (lineColor == "white")
            baseColor = GameScene.colorParameters.LGuideColorWhite;
        else
            baseColor = GameScene.colorParameters.LGuideColorBlue;

        sameWithAlpha = baseColor;
        if (InTour) sameWithAlpha.a = 0;
        lineR.SetColors(baseColor, sameWithAlpha);
        currentLineColor = baseColor;
    }

    /// <summary>
    /// Locks the agent and avoidance; deleteTarget false keeps AI.target so the same path can
    /// resume.
    /// </summary>
    public void stopMove(bool deleteTarget = true) {
        enDeplacement = false;
        if (deleteTarget) AI.target = null;


        AI.canMove = false;
        rvoController.locked = true;
    }

    /// <summary>
    /// Grouped units do not start moving on their own.
    /// </summary>
    public void startMove() {
        if (nestedIN == null) {
            AI.canMove = true;
            enDeplacement = true;
            rvoController.locked = false;
        }
    }

    public void maj_NumeroCAudio() {
        numero_Ca = identifier_CAudio();
    }

    /// <summary>
    /// Only named heroes have cards; returns the index of the first card whose nom matches, else
    /// -1.
    /// </summary>
    public int identifier_CAudio() {
        int listeNumColor = -1;
        if (nom != string.Empty && lgType == LgTypes.LyokoGuerrier) {
            for (int i = 0; i < ActionsComCarte.liste.Count; i++) {
                if (nom == ActionsComCarte.getByID(i).nom) {
                    listeNumColor = i;
                    break;
                }
            }
        }
        return listeNumColor;
    }

    /// <summary>
    /// Returns 999 rather than -1 when no unit has the name.
    /// </summary>
    public static int identifierGuide(string lg) {
        int nonTrouvable = 999;
        for (int i = 0; i < liste.Count; i++) {
            if (getByID(i).nom == lg) {
                nonTrouvable = i;
                break;
            }
        }
        return nonTrouvable;
    }

    /// <summary>
    /// First active unit with the name, or null.
    /// </summary>
    public static LyokoGuide getByName(string lg) {
        LyokoGuide lgOut = null;
        foreach (LyokoGuide l in liste) {
            if (l.nom == lg) {
                lgOut = l;
                break;
            }
        }
        return lgOut;
    }

    /// <summary>
    /// Clears the attack order and stops its damage timer; updateTimer also calls this when the
    /// order is gone.
    /// </summary>
    public void stopAttaqueTour() {
        attaquerTour = false;
        attaquerTourIDuniv = -1;
        T_AttaquerTour.Stop();
    }

    /// <summary>
    /// Clears the defence order; no timer is tied to it.
    /// </summary>
    public void stopDefenseTour() {
        defendreTour = false;
        defendreTourIDuniv = -1;
    }


    /// <summary>
    /// Turns a free unit from tower orders to chasing the given hero, which becomes its objective.
    /// </summary>
    public void ordonnerHarcelement(LyokoGuide lg_a_harceler) { //ordre aux premiers de harceler un lyokoguerrier qui vient à proximité
        if (!isMeduseGardienOccuper() && nestedIN == null) {
            debugLyokoGuide("s'est fait ordonné d'harceler" + lg_a_harceler);
            stopAttaqueTour();
            stopDefenseTour();
            harcelerWhichLG = lg_a_harceler.nom;
            setObjectif(lg_a_harceler);
        }
    }
    /// <summary>
    /// Same by name; an unknown name makes getByName return null, and setObjectif(null) then
    /// deletes the objective.
    /// </summary>
    public void ordonnerHarcelement(string lg_a_harceler) { //ordre aux premiers de harceler un lyokoguerrier qui vient à proximité
        if (!isMeduseGardienOccuper() && nestedIN == null) {
            debugLyokoGuide("s'est fait ordonné d'harceler" + lg_a_harceler);
            stopAttaqueTour();
            stopDefenseTour();
            harcelerWhichLG = lg_a_harceler;
            setObjectif(getByName(lg_a_harceler));
        }
    }
    public bool isMeduseGardienOccuper() {
        return false;
    }

    public void ordonnerAttaqueCoeur() {
        if (!isMeduseGardienOccuper() && nestedIN == null) {
            stopHarcelement();
            attaquerCoeur = true;
        }
    }

    /// <summary>
    /// Switches a free unit to defending the tower with this universal id; the log shows the id
    /// plus one.
    /// </summary>
    public void ordonnerDefenseTour(int numTour_IDuniv) { //ordre défenseur tour
        if (!isMeduseGardienOccuper() && nestedIN == null) {
            debugLyokoGuide(nom + "s'est fait ordonné de defendre la tour" + (numTour_IDuniv + 1));
            stopHarcelement();
            stopAttaqueTour();
            defendreTourIDuniv = numTour_IDuniv;
            defendreTour = true;
            setObjectif(Tour.getByID(numTour_IDuniv));
        }
    }

    /// <summary>
    /// Switches a free unit to attacking the tower and starts the damage timer that updateTimer
    /// reads.
    /// </summary>
    public void ordonnerAttaqueTour(int numTour_IDuniv) { //ordre attaqueur tour
        if (!isMeduseGardienOccuper() && nestedIN == null) {
            stopHarcelement();
            stopDefenseTour();
            attaquerTourIDuniv = numTour_IDuniv;
            attaquerTour = true;
            T_AttaquerTour.Start();
            setObjectif(Tour.getByID(numTour_IDuniv));
        }
    }

    public bool isLG_accessibleInCarthage(LyokoGuide lgHeros) {
        bool confirm = true;
        return confirm;
    }


    /// <summary>
    /// Clears the chase target only; the objective set by ordonnerHarcelement stays.
    /// </summary>
    public void stopHarcelement() {
        harcelerWhichLG = string.Empty;
    }

    /// <summary>
    /// Dismounts and enters the transporter; the com card index is refreshed.
    /// </summary>
    public void getInTransporteur() {
        descendre_vehicule();
        inTransporteur = true;
        maj_NumeroCAudio();
    }

    /// <summary>
    /// Leaves the transporter on the given territory, refreshes the card and recentres the map
    /// there.
    /// </summary>
    public void getOutTransporteur(Territoire territoireTRP) {
        debugLyokoGuide("getOutTransporteur");
        inTransporteur = false;
        setTerritoire(territoireTRP);
        maj_NumeroCAudio(); //réactive la communication
        ActionsF.carteVirtuelle.locstart(CRDManager.c(territoireTRP.Nom)); //gère le stop du centrage en meme temps
        ActionsF.carteVirtuelle.majAff_lyokoG();
    }

    /// <summary>
    /// Battle units of the same camp, or of the other camp when opposite, excluding this unit and
    /// vehicles. A xana unit with opposite or a jeremie unit without it gets jeremie units; every
    /// other case, neutral units included, gets xana units.
    /// </summary>
    public static List<LyokoGuide> GetAllFighters_FromIdenticBattle(LyokoGuide fightingLG, bool opposite) {
        List<LyokoGuide> list = new List<LyokoGuide>();
        if (fightingLG.currentCombatScene) {
            CampEnum param = CampEnum.xana;
            if (fightingLG.camp == CampEnum.xana && opposite || fightingLG.camp == CampEnum.jeremie && !opposite) {
                param = CampEnum.jeremie;
            } else {
                param = CampEnum.xana;
            }

            foreach (BattleGuide allyGuide in fightingLG.currentCombatScene.AllBattleGuides) {
                if (allyGuide.doExists() && allyGuide.camp == param && allyGuide.linkedGuide != fightingLG && !Overvehicule.isOvervehicule(allyGuide.nom))
                    list.Add(allyGuide.linkedGuide);
            }
        }
        string strAFFICH = string.Empty;
        foreach (LyokoGuide lg in list) strAFFICH += " " + lg.nom;
        return list;
    }

    /// <summary>
    /// Active units of one type and territory other than thisLGuide. With noSameGroup, a grouped
    /// thisLGuide also excludes its leader, units sharing its leader and its own members, and
    /// thisLGuide must then be non-null.
    /// </summary>
    public static List<LyokoGuide> GetAllLgIn(Territoire territoireSearched=null, LgTypes ofType = LgTypes.LyokoGuerrier, LyokoGuide thisLGuide=null, bool noSameGroup=false) {  //renvoi LGs sur le master
        List<LyokoGuide> returnList = new List<LyokoGuide>();
        foreach (LyokoGuide lg in liste) {
            if (lg != thisLGuide) {
                if (noSameGroup) {
                    if (thisLGuide.nestedIN || thisLGuide.nestedLG.Count > 0) {
                        if (thisLGuide.nestedIN != lg && (thisLGuide.nestedIN == null || thisLGuide.nestedIN != lg.nestedIN)) {
                            bool cancelAdd = false;

                            foreach (LyokoGuide nestLg in thisLGuide.nestedLG) {
                                if (nestLg == lg) cancelAdd = true;
                            }
                            if (!cancelAdd) {
                                if (lg.getTerritoire() == territoireSearched && lg.lgType == ofType) {
                                    returnList.Add(lg);
                                }
                            }
                        }
                        continue;
                    }
                }
                if (lg.getTerritoire() == territoireSearched && lg != thisLGuide && lg.lgType == ofType) {
                    returnList.Add(lg);
                }

            }
        }

        return returnList;
    }

    /// <summary>
    /// Counts leaders with a tower order on the territory for the camp, adding their members: a
    /// leader with two members adds 3. Members are skipped so nobody is counted twice.
    /// </summary>
    public static int getTotalLG_AttaquantDefendantTours(Territoire tSearch, CampEnum side) {
        int totalFound = 0;
        foreach (LyokoGuide lgtest in liste) {
            if (lgtest.nestedIN == null && !lgtest.recyclable) {
                if (lgtest.attaquerTour || lgtest.defendreTour) {
                    if (lgtest.getTerritoire() == tSearch && lgtest.camp == side) {
                        totalFound += 1 + lgtest.nestedLG.Count;
                    }
                }
            }
        }
        return totalFound;
    }

    /// <summary>
    /// Counts leaders of the type attacking the core for the camp, adding their members.
    /// </summary>
    public static int getTotalLG_AttaquantCoeur(int numTour, LgTypes lgT, CampEnum side) {
        int totalFound = 0;
        foreach (LyokoGuide lgtest in liste) {
            if (lgtest.nestedIN == null && !lgtest.recyclable && lgtest.lgType == lgT) {
                if (lgtest.attaquerCoeur) {
                    if (lgtest.camp == side) {
                        totalFound += 1 + lgtest.nestedLG.Count;
                    }
                }
            }
        }
        return totalFound;
    }

    /// <summary>
    /// Same counting for attackers of one tower, by type and camp.
    /// </summary>
    public static int getTotalLG_AttaquantTour(int numTour, LgTypes lgT, CampEnum side) {
        int totalFound = 0;
        foreach (LyokoGuide lgtest in liste) {
            if (lgtest.nestedIN == null && !lgtest.recyclable && lgtest.lgType == lgT) {
                if (lgtest.attaquerTour) {
                    if (lgtest.attaquerTourIDuniv == numTour) {
                        if (lgtest.camp == side) {
                            totalFound += 1 + lgtest.nestedLG.Count;
                        }
                    }
                }
            }
        }
        return totalFound;
    }

    /// <summary>
    /// Same counting for defenders of one tower.
    /// </summary>
    public static int getTotalLG_DefendantTour(int numTour, LgTypes lgT, CampEnum side) {
        int totalFound = 0;
        foreach (LyokoGuide lgtest in liste) {
            if (lgtest.nestedIN == null && !lgtest.recyclable && lgtest.lgType == lgT) {
                if (lgtest.defendreTour) {
                    if (lgtest.defendreTourIDuniv == numTour) {
                        if (lgtest.camp == side) {
                            totalFound += 1 + lgtest.nestedLG.Count;
                        }
                    }
                }
            }
        }
        return totalFound;
    }

    /// <summary>
    /// Leaders of one type on a territory, with their members.
    /// </summary>
    public static int getTotalLGtype_OnSector(Territoire tSearch, LgTypes lgT) {
        int totalFound = 0;
        foreach (LyokoGuide lgtest in liste) {
            if (lgtest.nestedIN == null && !lgtest.recyclable && lgtest.lgType == lgT) {
                if (lgtest.getTerritoire()==tSearch) {
                    totalFound += 1 + lgtest.nestedLG.Count;
                }
            }
        }
        return totalFound;
    }

    /// <summary>
    /// Proximity units of one type, without this unit and pooled ones.
    /// </summary>
    public List<LyokoGuide> GetAllLgProx(LgTypes ofType) {
        List<LyokoGuide> returnList = new List<LyokoGuide>();
        foreach (LyokoGuide lg in listeEntitiesProx) {
            if (lg != this) {
                if (lg.lgType == ofType) {
                    if (!lg.recyclable) {
                        returnList.Add(lg);
                    }
                }
            }
        }

        return returnList;
    }
    
    /// <summary>
    /// Checks the AP cost of attack mode a from the difficulty table; only in battle is the mode
    /// stored and true returned, and AP 3 against a cost of 4 gives false.
    /// </summary>
    public bool verifierAP(int a) { //changement de mode d'attaque en combat
        int APcost = DifficultyManager.getDifficultyAtk().getAPcost_byIndex(a);
        if (AP - APcost >= 0) {
            if (en_combatEnCours) {
                currentCombatScene.typeCombatSelection = a;
                return true;
            }
            return false;
        } else return false;
    }

    /// <summary>
    /// Heroes with a card regain AP up to 8: AP 7 plus 3 gives 8.
    /// </summary>
    public void ajouterAP(int a) { //regainAP
        if (lgType == LgTypes.LyokoGuerrier && hasComCarte() && AP < 8) {
            AP += a;
            if (AP > 8) AP = 8;
            ActionsComCarte.getByID(numero_Ca).AnimregainAP();
        }
    }

    public void soustraireAP(int a) {
        int APcost = DifficultyManager.getDifficultyAtk().getAPcost_byIndex(a);
        AP -= APcost;
    }

    /// <summary>
    /// True when the name is in VarG.devirtliste, when nom is empty as on a pooled instance, or
    /// after devirtR started.
    /// </summary>
    public bool verif_Devirt() {
        bool vd = false;
        for (int i = 0; i < VarG.devirtliste.Count; i++) {
            if (VarG.devirtliste[i] == nom) {
                vd = true;
                break;
            }
        }

        if (vd == false && nom == string.Empty) vd = true;

        if (devirtR_Started) vd = true;

        return vd;
    }

    /// <summary>
    /// True when the tower the unit is near is among the active towers.
    /// </summary>
    public bool tourActiveProche() {
        bool detect = false;
        foreach (Tour t in Tour.getListeToursActives()) {
            if (id_UNIV_tourEntrable == t.ID_universel) {
                detect = true;
                break;
            }
        }

        return detect;
    }

    /// <summary>
    /// Sets the main objective or the detour. Grouped units ignore non-null targets, and a pooled
    /// unit as target is refused and clears the slot. A valid target becomes the AI target, starts
    /// movement and resets the reach distance; null clears the slot.
    /// </summary>
    public void setObjectif(LyokoElement newObjectif=null, bool alternatif=false) {
        if (newObjectif != null) {
            Debug.Log(nom+ " setObjectf "+newObjectif.nom);
        } else {
            Debug.Log(nom + " setObjectf null");
        }
        if (newObjectif != null) {
            if (nestedIN==null) {
                bool confirm = false;
                if (newObjectif.GetComponent<LyokoGuide>()) {
                    if (!newObjectif.GetComponent<LyokoGuide>().recyclable) {
                        confirm = true;
                    }
                } else confirm = true;
                if (confirm) {
                    if (alternatif) {
                        objectifAlternatif = newObjectif;
                    } else {
                        objectif = newObjectif;
                    }
                    if (newObjectif) AI.target = newObjectif.gameObject.transform;
                    else AI.target = null;
                    startMove();
                    autoSet_EndReachDistance();
                } else {
                    if (alternatif) {
                        objectifAlternatif = null;
                    } else {
                        deleteObjectif();
                    }
                }
            }
        } else {
            if (alternatif)
                objectifAlternatif = null;
            else
                deleteObjectif();
        }
    }

    /// <summary>
    /// Clears the main objective and stops with the AI target cleared; does nothing when there is
    /// none.
    /// </summary>
    public void deleteObjectif() {
        if (objectif != null) {
            Debug.Log(nom + " deleteCurrentObjectif");
            objectif = null;
            stopMove();
        }
    }

    /// <summary>
    /// Clears the detour; with getBackOriginalObjectif setObjectif is replayed with objectif,
    /// otherwise the main objective is deleted too.
    /// </summary>
    void deleteObjectifAlternatif(bool getBackOriginalObjectif = false) {
        if (objectifAlternatif != null) {
            objectifAlternatif = null;
        }
        if (getBackOriginalObjectif) {
            setObjectif(objectif);
        } else {
            deleteObjectif();
        }
    }

    public bool msgAffichable() {
        return false;
    }

    public bool isInVouteCeleste() {
        return false;
    }

    public bool isAfterLabyrinthe() {
        return false;
    }

    public bool isInCouloirs() {
        return false;
    }

    public bool isInCoeur() {
        return false;
    }

    public bool isInArena() {
        return false;
    }

    public bool isDevantTunnel() {
        return false;
    }

    // TEST COLLISIONS------------------------
    public bool isInZoneForVehicle() {
        return false;
    }

    public bool isInZoneForManta() {
        return false;
    }
    // FIN TEST COLLISIONS------------------------

    public bool testHitMur(Collider a) {
        return false;
    }

    public bool isInLabyrinthe(bool sansClef = false) {
        return false;
    }

    public bool isNextToInterface() {
        return false;
    }

    private void suiteHead(string a) {

    }

    private void sentAvancement() {

    }
}
