/*
 * Models a tower on a territory: which camp holds it, its hit points and regeneration, and the
 * ground spots where guides can be placed around it. Every initialised tower is appended to the
 * static liste, and its ID_universel is its index there, which getByID, the superscan and the
 * guides rely on; listeDispo holds only towers made available by recreate, and those are the only
 * towers updateAllTimersFast ticks. Energy that camps put into energieProfile drives
 * testPriseDeControle, which may call activer. Damage through endommager can knock the tower out,
 * deactivate it and start regeneration. majGraph repaints the material, smoke and minimap after
 * most of these state changes.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class Tour : LyokoElement
{
    public int Numero_de_Monde;
    public int Numero_de_Supercalculateur;
    public int type_secteur;//numéro du secteur du jeu normal    
    public int ID_universel;
    public int ID_de_secteur;//numéro de la position du secteur / me permet de retrouver ensuite les coordonnées de la tour correspondante
    //var d'emplacements
    public string positiond;
    public bool passage;
    public GameObject zoneVirt;
    public GameObject zoneNoVirtDistance;
    public Animator FxNoVirt;
    //prise de controle
    public EnergieNeeder energieProfile;
    public bool blipPriseDeControle;
    public bool isRegenerating;
    public AttaqueTour attaqueTour;
    /// <summary>
    /// Name of the camp that currently holds the tower; "lyoko" means not activated, and every
    /// activation test in this class compares against these strings.
    /// </summary>
    public string activation = "lyoko";
    public bool fxAff = false;
    public GameObject longDistanceTrigger;

    public float hp = 100f;
    public bool inhbiteursActifs = true;
    /// <summary>
    /// Starts true, so a tower stays out of listeDispo, and is not ticked, until recreate runs.
    /// </summary>
    private bool indispo = true;
    /// <summary>
    /// Number of regenere calls to wait before a regeneration that is not from KO starts adding hp;
    /// stopperRegeneration resets it to 50, and so does damage taken while regenerating.
    /// </summary>
    public int waitToRegenWithoutKO = 30; //compte à rebours courant
    public MiniCarteTour miniCarteT;

    [HideInInspector]
    public TourUHD graphUHD;

    /// <summary>
    /// Set when hp reaches 0; while set, isKo stays true even as hp climbs back, and regenere adds
    /// hp without waiting.
    /// </summary>
    public bool regenFromKo;

    public int turnsBefore_Redefending;

    public Tour() { }

    public static int hpMax = 100;
    /// <summary>
    /// Towers in initialisation order; the index of each tower equals its ID_universel.
    /// </summary>
    public static List<Tour> liste = new List<Tour>();
    public static List<Tour> listeDispo = new List<Tour>();

    /// <summary>
    /// Order matters here: ID_universel is taken from liste.Count before the tower is added, so the
    /// first tower gets 0, and the energy profile is built with that ID. miniCarteT.SetTour runs
    /// before majGraph because majGraph ends with miniCarteT.updateArt.
    /// </summary>
    public Tour initialisation(int idTerritoire, int idDeTerritoire, string campNOM)
    {
        elementType = ElementTypes.Tour;
        miniCarteT.line.gameObject.SetActive(true);
        name = "tour" + (idDeTerritoire + 1);
        nomTraduit = MSG.getWord("tour") + " " + (idDeTerritoire + 1);
        //type de tour
        type_secteur = idTerritoire;
        setTerritoire(Territoire.getByID(idTerritoire));        
        //emplacement         
        ID_de_secteur = idDeTerritoire;
        //activation - mode anomalie
        activation = campNOM;
        inhbiteursActifs = true;
        //passage
        if ((ID_de_secteur == 0 || ID_de_secteur == 9) && type_secteur != 4) // cas de la foret
        {
            passage = true;
        }
        else
        {
            passage = false;
        }
        FxNoVirt.gameObject.SetActive(false);        
        ID_universel = liste.Count;
        liste.Add(this);
        energieProfile = new EnergieNeeder("tour", ID_universel);
        miniCarteT.SetTour(this);
        majGraph();
        // The shader spot height is the parent's local y plus this tower's local y, the same value
        // that recreate and detruire write into _centralspot2.
        GetComponent<MeshRenderer>().material.SetVector("_centralspot", new Vector4(1f, transform.parent.transform.localPosition.y + transform.localPosition.y, 1f, 1f));
        GetComponent<MeshRenderer>().material.SetVector("_centralspot2", new Vector4(1f, transform.parent.transform.localPosition.y + transform.localPosition.y, 1f, 1f));
        return this;
    }

    public override void OnMouseDownRaycast(bool isDoubleClick = false)
    {
        // A double click opens the superscan only when the camera already follows this tower, so a
        // first click centres the tower and a second one inspects it; the view is not reopened if
        // this tower is already shown.
        if (isDoubleClick && ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == transform) // double clic sur une tour centrée
        {
            if (ID_universel != ActionsF.superscan.IDUniv_tour_aff)
            {
                ActionsF.superscan.afficherTour(ID_universel);
            }
        }

        ActionsF.carteVirtuelle.centrer(this);
    }

    public override void OnMouseOverRaycast()
    {
        base.OnMouseOverRaycast();
        miniCarteT.gameObject.SetActive(true);
    }

    public override void OnMouseExitRaycast()
    {
        base.OnMouseExitRaycast();
    }
    
    public bool isCollidingWith(Vector3 v3)
    {
        // Inclusive 4-unit radius: a point exactly 4 units away counts as colliding.
        float distance = Vector3.Distance(transform.position, v3);
        if (distance > 4f)
        {
            return false;
        }
        else
        {
            return true;
        }
    }

    public bool isCollidingWith(Transform target)
    {
        float distance = Vector3.Distance(transform.position, target.position);
        if (distance > 4f)
        {
            return false;
        }
        else
        {
            return true;
        }
    }

    public bool isInNoVirt(Vector3 positionNoLocal)
    {
        // The no-virtualisation radius is read from the x scale of zoneNoVirtDistance, so scaling
        // that object changes the zone tested here; the boundary is inclusive.
        float distance = Vector3.Distance(transform.position, positionNoLocal);
        if (distance > zoneNoVirtDistance.transform.localScale.x)
        {
            return false;
        }
        else
        {
            return true;
        }
    }

    public bool isInNoVirt(Transform target)
    {
        float distance = Vector3.Distance(transform.position, target.position);
        if (distance > zoneNoVirtDistance.transform.localScale.x)
        {
            return false;
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// Tries each offset of VirtTargetConfig.offsetList in order. For each one it casts a ray
    /// straight down from 5 units above the virtualisation zone centre, for up to 50 units, against
    /// the two territory layers. It returns the first hit, in territory-local coordinates, that no
    /// live guide of the same territory sits near. It returns Vector3.zero when every offset misses
    /// or is occupied.
    /// </summary>
    public Vector3 getCrdToVirt()
    {
        Vector3 centerCampCrd = zoneVirt.transform.position;
        RaycastHit hit;
        Vector3 crdToVirt = Vector3.zero;
        bool valide = true;

        foreach (Vector3 v3 in VirtTargetConfig.offsetList)
        {
            if (Physics.Raycast(centerCampCrd + v3 + Vector3.up * 5f, Vector3.down, out hit, 50f, LayerMask.GetMask("territoireVmap", "terrainSurvol")))
            {
                Debug.DrawLine(centerCampCrd + v3 + Vector3.up * 5f, hit.point, Color.green, 10f);
                // Reset for each candidate so that a rejection at one offset does not carry over
                // to the next.
                valide = true;
                foreach (LyokoGuide lg in LyokoGuide.liste)
                {
                    if (!lg.recyclable && lg.getTerritoire() == getTerritoire())
                    {
                        // Distances are truncated to int, so < 2 rejects anything closer than 2
                        // units: 1.9 becomes 1 and is rejected, while 2.4 becomes 2 and passes.
                        // The point is also checked after being shifted by plus and minus
                        // LyokoGuide.virtOffset.
                        if ((int)Vector3.Distance(hit.point, lg.transform.position) < 2)
                        {
                            valide = false;
                            break;
                        }
                        else if ((int)Vector3.Distance(hit.point - LyokoGuide.virtOffset, lg.transform.position) < 2)
                        {
                            valide = false;
                            break;
                        }
                        else if ((int)Vector3.Distance(hit.point + LyokoGuide.virtOffset, lg.transform.position) < 2)
                        {
                            valide = false;
                            break;
                        }
                    }
                }
                if (valide)
                {
                    crdToVirt = getTerritoire().transform.InverseTransformPoint(hit.point);
                    break;
                }
            }
            else
            {
                Debug.DrawLine(centerCampCrd + v3 + Vector3.up * 5f, Vector3.down * 50f, Color.grey, 7f);
            }
        }

        return crdToVirt;
    }

    public Vector3 getPosToVirt()
    {
        return transform.localPosition;
    }

    /// <summary>
    /// Same search as getCrdToVirt, but for a guide leaving the tower. It ignores lg itself and
    /// also rejects spots within 2 units of where any other guide last went out. The chosen world
    /// point is stored in lg.lastCrdOut so that later calls for other guides avoid it; when no spot
    /// is found, lastCrdOut is left unchanged and Vector3.zero is returned.
    /// </summary>
    public Vector3 getCrdToGoOut(LyokoGuide lg)
    {
        Vector3 centerCampCrd = zoneVirt.transform.position;
        RaycastHit hit;
        Vector3 crdToVirt = Vector3.zero;
        bool valide = true;

        foreach (Vector3 v3 in VirtTargetConfig.offsetList)
        {
            if (Physics.Raycast(centerCampCrd + v3 + Vector3.up * 5f, Vector3.down, out hit, 50f, LayerMask.GetMask("territoireVmap", "terrainSurvol")))
            {
                Debug.DrawLine(centerCampCrd + v3 + Vector3.up * 5f, hit.point, Color.green, 10f);
                valide = true;
                foreach (LyokoGuide lg2 in LyokoGuide.liste)
                {
                    if (lg != lg2 && !lg2.recyclable && lg2.getTerritoire() == getTerritoire())
                    {
                        if ((int)Vector3.Distance(hit.point, lg2.transform.position) < 2)
                        {
                            valide = false;
                            break;
                        }
                        else if ((int)Vector3.Distance(hit.point, lg2.lastCrdOut) < 2)
                        {
                            valide = false;
                            break;
                        }
                    }
                }
                if (valide)
                {
                    lg.lastCrdOut = hit.point;
                    crdToVirt = getTerritoire().transform.InverseTransformPoint(hit.point);
                    break;
                }
            }
            else
            {
                Debug.DrawLine(centerCampCrd + v3 + Vector3.up * 5f, Vector3.down * 50f, Color.grey, 7f);
            }
        }

        return crdToVirt;
    }

    /// <summary>
    /// fxAff keeps the start and end animations from replaying when the same state is asked for
    /// twice; switching off plays the end animation but leaves the effect object active.
    /// </summary>
    public void zoneNoVirtAFF(bool onOff = true)
    {
        if (onOff)
        {
            if (!fxAff)
            {                
                fxAff = true;
                FxNoVirt.gameObject.SetActive(true);
                FxNoVirt.GetComponent<Animator>().Play("FxNoVirtanm", -1, 0);
            }
        }
        else
        {
            if (fxAff)
            {                
                fxAff = false;
                FxNoVirt.GetComponent<Animator>().Play("FxNoVirtanmEnd", -1, 0);                
            }
        }
    }
    
    /// <summary>
    /// Each tower is reset; liste is kept when called with fromRVLP, and otherwise emptied, so the
    /// next initialisation numbers towers from 0 again.
    /// </summary>
    public static void razAllTours(bool fromRVLP = false)
    {
        foreach (Tour t in liste)
        {
            t.raz();            
        }
        if(!fromRVLP)
            liste.Clear();
    }

    public static void desactiverAll()
    {
        foreach (Tour t in liste)
        {
            t.desactiver("lyoko");
        }
    }

    public bool isActivatedBy(string camp_particulier = "")
    {
        if (activation == camp_particulier)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    public static Tour getByID(int idUniv)
    {
        return liste[idUniv];
    }

    /// <summary>
    /// With the default empty string, any tower held by a camp other than lyoko counts; otherwise
    /// only towers held by that exact camp count.
    /// </summary>
    public static bool isThereActive(string camp_particulier = "") //si on cherche n'importe quelle tour active
    {
        bool b = false;
        foreach (Tour t in liste)
        {
            if (camp_particulier == string.Empty)
            {
                if (t.activation != "lyoko")
                {
                    b = true;
                    break;
                }
            }
            else
            {
                if (t.activation == camp_particulier)
                {
                    b = true;
                    break;
                }
            }
        }
        return b;
    }

    /// <summary>
    /// Returns the ID_universel of the first tower held by the given camp, or -1 if there is none.
    /// Unlike isThereActive, the empty default is compared literally against activation.
    /// </summary>
    public static int returnActive(string camp_particulier = "")
    {
        int idunivActive = -1;

        foreach (Tour t in liste)
        {
            if (t.activation == camp_particulier)
            {
                idunivActive = t.ID_universel;
                break;
            }
        }
        return idunivActive;
    }

    /// <summary>
    /// blipPriseDeControle is raised when both camps in the energy profile hold energy and at least
    /// one of them has a non-empty name that differs from the current holder. priseDeControle is
    /// attempted in both branches, so a tower can change hands without a blip when only one camp
    /// has energy.
    /// </summary>
    public void testPriseDeControle()
    {
        if ((energieProfile.getCampMineur_energie() > 0 && energieProfile.getCampDominant_energie() > 0) &&
            (energieProfile.getCampDominant_name() != activation && energieProfile.getCampDominant_name() != string.Empty ||
            energieProfile.getCampMineur_name() != activation && energieProfile.getCampMineur_name() != string.Empty))
        {
            blipPriseDeControle = true;
            priseDeControle();
        }
        else
        {
            blipPriseDeControle = false;
            priseDeControle();
        }
    }

    public void blip()
    {
    }

    /// <summary>
    /// Hands the tower to the dominant camp when that camp is not already the holder and its energy
    /// is at least the minor camp's; a tie therefore goes to the dominant camp.
    /// </summary>
    void priseDeControle()
    {
        if (energieProfile.getCampDominant_name() != activation && energieProfile.getCampDominant_energie() >= energieProfile.getCampMineur_energie()) 
        {            
            activer(energieProfile.getCampDominant_name());
        }
    }
    //regeneration
    public bool isKo()
    {
        if (hp == 0f || regenFromKo)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    public void lancerRegeneration()
    {
        isRegenerating = true;
    }

    /// <summary>
    /// Ending regeneration also leaves KO mode and rearms the 50-call wait used by the next
    /// regeneration that is not from KO.
    /// </summary>
    public void stopperRegeneration()
    {
        isRegenerating = false;
        regenFromKo = false;
        waitToRegenWithoutKO = 50;
    }

    /// <summary>
    /// Only towers in listeDispo are ticked, so destroyed towers and towers never recreated do not
    /// regenerate.
    /// </summary>
    public static void updateAllTimersFast()
    {
        foreach (Tour tour in listeDispo)
        {
            tour.updateTimer();
        }
    }

    private void updateTimer()
    {
        if (isRegenerating)
        {
            regenere(true);
        }
    }

    /// <summary>
    /// Outside KO, each call first counts waitToRegenWithoutKO down, so with 50 on the counter, 50
    /// calls pass before hp starts rising. After a KO, hp rises from the first call.
    /// </summary>
    public void regenere(bool withFX = false)
    {
        if (!regenFromKo) //si c'est une regeneration qui n'est pas lancée depuis un ko
        {
            Debug.Log("waitToRegenWithoutKO" + waitToRegenWithoutKO);
            if (waitToRegenWithoutKO == 0)
            {
                regenereConfirm(withFX);
            }
            else
            {
                waitToRegenWithoutKO--;
            }
        }
        else
        {
            regenereConfirm(withFX);
        }
    }

    void regenereConfirm(bool withFX = false)
    {
        if (withFX)
        {
            LyokoFX.create(transform.localPosition, getTerritoire(), gameObject.layer, lyokoFX.towerRegen);
        }
        hp += Time.deltaTime * 3f; //3HP/s
        // Clamping and then comparing with hpMax is true once hp has reached or passed hpMax; hp
        // is then set back to exactly hpMax, regeneration stops and the tower is repainted.
        if (Mathf.Clamp(hp, 0f, hpMax) == hpMax)
        {
            stopperRegeneration();
            hp = hpMax;
            Debug.Log("tour" + ID_universel + "regénérée au maximum");
            majGraph();
        }
    }

    /// <summary>
    /// Nothing is repainted while RAZ.restarting is set. The colour tween lasts 2 s with withAnim
    /// and 0 s otherwise. A KO tower takes the KO colours; any other tower takes the colours of its
    /// holding camp from Camps.getByName(activation).
    /// </summary>
    public void majGraph(bool withAnim = false)
    {
        if (!RAZ.restarting)
        {
            float t = 0;
            if (withAnim)
            {
                t = 2f;
            }
            if (isKo())
            {
                GetComponent<MeshRenderer>().material.DOColor(GameScene.colorParameters.towerKo, "_Color", t);
                if (graphUHD)
                {
                    graphUHD.particlesSmoke.startColor = GameScene.colorParameters.towerSuperSKo;
                }
            }
            else
            {
                GetComponent<MeshRenderer>().material.DOColor(Camps.getByName(activation).towerColor, "_Color", t);
                if (graphUHD)
                {
                    graphUHD.particlesSmoke.startColor = Camps.getByName(activation).towerColorSuperscan;
                }
            }
            miniCarteT.updateArt();
        }
    }
    //activation et desactivation
    public void activerSpeedDebug(string acteur)
    {
        activer(acteur);
    }

    /// <summary>
    /// Outside the editor, each activation by a camp other than lyoko sends an analytics event
    /// carrying the sector, territory and actor.
    /// </summary>
    void activer(string acteur)
    {
        if (!Application.isEditor && acteur != "lyoko")
        {
            string customEventKey = "activationTour";

            Dictionary<string, object> eventCustomParams = new Dictionary<string, object>();
            eventCustomParams.Add("tour_sector", (ID_de_secteur + 1).ToString() + "_" + getTerritoire().Nom);
            eventCustomParams.Add("territoire", getTerritoire().Nom);
            eventCustomParams.Add("par", acteur);

            UnityEngine.Analytics.Analytics.CustomEvent(customEventKey, eventCustomParams);
        }

        Debug.Log((ID_de_secteur + 1).ToString() + "_" + getTerritoire().Id.ToString());
        if (acteur == "jeremie" && attaqueTour != null) // jérémié désactive la tour
        {
            attaqueTour.raz();
        }

        if (ActionsF.journalDecrypt.tourDecryptage_IDuniv == ID_universel && acteur == "xana")
        {
            ActionsF.journalDecrypt.raz();
        }

        // xana may hold only one tower: if xana already holds one, the activation is refused with
        // a message and this tower goes back to lyoko instead. isThereActive scans every tower,
        // this one included.
        if (acteur == "xana" && isThereActive("xana"))
        {
            MSG.aff("xanadesactive", MSGcolor.blue);
            desactiver("lyoko");
        }
        else
        {
            // turnsBefore_Redefending restarts from 0 on every accepted activation, and the energy
            // profile is settled through rendreEnergie.
            turnsBefore_Redefending = 0;
            activation = acteur;
            Debug.Log("tour " + ID_universel + " activée par " + acteur);
            blipPriseDeControle = false;
            energieProfile.rendreEnergie(true);
            majGraph(true);
            //si superscan_autoscan et que une nouvelle tour s'active on affiche la nouvelle
            if (ActionsF.superscan.autoSuperscann == true)
            {
                ActionsF.superscan.afficherTour(ID_universel);
            }
            // A xana activation arms the no-virtualisation zone, and shows its effect only if the
            // camera is following this tower.
            if (acteur == "xana")
            {
                //mode anomalie
                Camps.xana.actAtActivation(this);
                if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == transform)
                {
                    zoneNoVirtAFF();
                }
                zoneNoVirtDistance.SetActive(true);
            }
        }
        miniCarteT.updateArt();
    }

    /// <summary>
    /// Only a tower held by some camp changes hands, and acteur becomes the new holder, so
    /// desactiver("xana") passes the tower straight to xana with its no-virtualisation zone shown.
    /// A tower held by lyoko only has its zone hidden. In both cases an open inhibitor view of this
    /// tower is closed and the tower is repainted.
    /// </summary>
    public void desactiver(string acteur = "lyoko")
    {
        if (activation != "lyoko")
        {
            if (attaqueTour != null)
            {
                // The attack is reset and dropped, so a later creer_renforcer_Attaque starts a new
                // one.
                attaqueTour.raz();
                attaqueTour = null;
            }
            //des anomalies
            if (activation == "xana")
            {
                zoneNoVirtAFF(false);
                zoneNoVirtDistance.SetActive(false);
            }
            if (acteur == "xana")
            {
                //mode anomalie
                if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == transform)
                {
                    zoneNoVirtAFF();
                }
                zoneNoVirtDistance.SetActive(true);
            }
            else
            {
                zoneNoVirtDistance.SetActive(false);
            }
            energieProfile.rendreEnergie(true, true);
            activation = acteur;
            ActionsF.superscan.alertedesactivation(ID_universel);
            blipPriseDeControle = false;
            Debug.Log("DESACTIVE tour" + ID_universel);
        }
        else
        {
            zoneNoVirtDistance.SetActive(false);
        }

        if (ActionsF.inhibiteurs.t == this) // si ses inhibiteurs sont affichés pendant que la tour se desactive, on les ferme
        {
            ActionsF.inhibiteurs.fermer();
        }
        majGraph(true);
    }

    /// <summary>
    /// Names the territory of the tower reached through getPassage, which returns a tower only for
    /// sectors 0 and 9.
    /// </summary>
    public string getPassageNom()
    {
        return Territoire.getNom(getPassage().type_secteur);
    }

    /// <summary>
    /// An amount of 0 or less is logged as an error but still applied. Damage during a regeneration
    /// that is not from KO rearms the 50-call wait. hp is clamped to 0..hpMax; for example, hp 10
    /// hit for 15 gives 0, which runs the KO path once: the tower is deactivated, guides inside it
    /// are ejected and regeneration from KO starts.
    /// </summary>
    public void endommager(float a = 0f, bool withFX = false)
    {
        if (a <= 0)
        {
            Debug.LogError("attaqueTrop basse sur la tour");
        }
        if (isRegenerating && !regenFromKo)
        {
            waitToRegenWithoutKO = 50;
        }
        hp -= a;
        hp = Mathf.Clamp(hp, 0f, hpMax);
        if (hp < hpMax)
        {
            if (hp == 0f)
            {
                //KO
                if (!regenFromKo)
                {
                    desactiver();
                    regenFromKo = true;
                    foreach (LyokoGuide lg in LyokoGuide.liste)
                    {
                        if (lg.InTour && lg.id_UNIV_tourEntrable == ID_universel)
                        {
                            lg.sortir_tour(false, false);
                        }
                    }
                    lancerRegeneration();
                }
            }
            else
            {
                // A hit that leaves hp above 0 on a tower regenerating from KO ends KO mode, so
                // regeneration restarts behind the 50-call wait.
                if (regenFromKo)
                {
                    regenFromKo = false;
                    waitToRegenWithoutKO = 50;
                    lancerRegeneration();
                }
            }
            if (withFX)
            {
                LyokoFX.create(transform.localPosition, getTerritoire(), gameObject.layer, lyokoFX.towerAttacked);
            }
        }
    }

    public void desactiverInhibiteurs()
    {
        inhbiteursActifs = false;
    }

    public static Tour getTourBy_IDsecteurterritoireName(uint IDDESECTEUR, string territoireNAME)
    {
        Tour retour = null;
        foreach (Tour t in Tour.liste)
        {
            if (t.ID_de_secteur == IDDESECTEUR && Territoire.getNom(t.type_secteur) == territoireNAME)
            {
                retour = t;
                break;
            }
        }
        return retour;
    }

    public static List<Tour> getListeToursActives()
    {
        List<Tour> l = new List<Tour>();

        foreach (Tour tour in liste)
        {
            if (tour.activation != "lyoko")
            {
                l.Add(tour);
            }
        }

        return l;
    }

    /// <summary>
    /// Acts only on an unavailable tower, so repeated calls do not add it to listeDispo twice; the
    /// shader radius is tweened to 50 over 15 s around the tower's height.
    /// </summary>
    public void recreate()
    {
        if (indispo)
        {
            indispo = false;
            listeDispo.Add(this);
            GetComponent<MeshRenderer>().material.SetVector("_centralspot2", new Vector4(1f, transform.parent.transform.localPosition.y + transform.localPosition.y, 1f, 1f));
            GetComponent<MeshRenderer>().material.DOFloat(50f, "_radius2", 15f);
        }
    }

    public bool getIndispo()
    {
        return indispo;
    }

    /// <summary>
    /// raz clears indispo, so indispo is set back to true afterwards. Guides inside are ejected,
    /// and the tower leaves listeDispo, which stops its regeneration ticks. The shader radius grows
    /// to 65 over 10 s.
    /// </summary>
    public void detruire()
    {
        raz();        
        GetComponent<MeshRenderer>().material.SetVector("_centralspot2", new Vector4(1f, transform.parent.transform.localPosition.y + transform.localPosition.y, 1f, 1f));
        GetComponent<MeshRenderer>().material.DOFloat(65f, "_radius2", 10f);
        foreach (LyokoGuide lg in LyokoGuide.liste)
        {
            if (lg.InTour && lg.id_UNIV_tourEntrable == ID_universel)
            {
                lg.sortir_tour(false, false);
            }
        }
        indispo = true;
        listeDispo.Remove(this);
    }

    /// <summary>
    /// A tower carries at most one AttaqueTour; a second request reinforces it for campOrigine, and
    /// TA is then not used.
    /// </summary>
    public void creer_renforcer_Attaque(CampEnum campOrigine = CampEnum.neutre, TypeAttaque TA = TypeAttaque.HumanXanatif)
    {
        if (attaqueTour != null) // attaque déjà en une
        {
            attaqueTour.renforcer(campOrigine);//on attache l'attaque au joueur qui a demandé
        }
        else
        {
            attaqueTour = AttaqueTour.create(this, TA);//sinon on créée une nouvelle attaqueTour dans le global
        }
    }

	public Supercalculateurs getSupercalcuteur()
    {
        return Supercalculateurs.getSC(Numero_de_Supercalculateur);
    }

    /// <summary>
    /// Energy is reset before desactiver runs. hp, inhibitors, regeneration and the attack go back
    /// to their initial state. indispo becomes false without the tower being added to listeDispo.
    /// </summary>
    public void raz()
    {
        energieProfile.raz();
        desactiver();
        hp = 100f;
        inhbiteursActifs = true;
        stopperRegeneration();
        indispo = false;
        blipPriseDeControle = false;
        if (attaqueTour != null)
        {
            attaqueTour.raz();
            attaqueTour = null;
        }
    }

    public override Territoire getTerritoire()
    {
        return Territoire.getByID(type_secteur);
    }

    /// <summary>
    /// Finds the tower a passage leads to. Available territories other than carthage are listed in
    /// order, and i is this territory's place in that list. Sector 0 leads to the next territory's
    /// last tower and sector 9 to the previous territory's first tower, wrapping at both ends; with
    /// territories A, B and C, sector 0 in C leads to A's last tower. With one territory or fewer,
    /// the tower's own territory is used; any other sector returns null.
    /// </summary>
    public Tour getPassage()
    {
        //récupère la position de la tour et dans le cas où c'est un passage
        int i = 0;
        List<Territoire> liste = new List<Territoire>();
        Territoire nouvTerritoire = null;
        Tour passageTour = null;

        foreach (Territoire t in VarG.MV_lyoko.listeTerritoires)
        {
            if (!t.getIndispo() && t != VarG.carthage)
            {
                if(t == getTerritoire())
                {
                    i = liste.Count;
                }
                liste.Add(t);
            }
        }
        //deux cas, soit on va au premier, soit au dernier
        if (liste.Count > 1)
        {
            if (ID_de_secteur == 0)
            {
                //on va sur i + i
                if (i == liste.Count - 1)
                {
                    nouvTerritoire = liste[0];
                }
                else
                {
                    nouvTerritoire = liste[i + 1];
                }
            }
            else if (ID_de_secteur == 9)
            {
                //0n va sur i - 1
                if (i == 0)
                {
                    nouvTerritoire = liste[liste.Count - 1];
                }
                else
                {
                    nouvTerritoire = liste[i - 1];
                }
            }
        }
        else
        {
            //si y'a un seul territoire on déplace le guide de la luge au territoire opposé
            nouvTerritoire = getTerritoire();
        }
        if (ID_de_secteur == 0)
        {
            passageTour = nouvTerritoire.listeTours[nouvTerritoire.listeTours.Count - 1];
        }
        else if (ID_de_secteur == 9)
        {
            passageTour = nouvTerritoire.listeTours[0];
        }
        return passageTour;
    }
}
