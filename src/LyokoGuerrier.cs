/*
 * Keeps one record per warrior and ties it to the name lists in VarG (virtliste, scannliste,
 * frontiereliste, perdusliste, transfertliste, devirtliste). Membership in those lists is what the
 * state getters report. The static tick methods walk `liste` every update to run the
 * unconsciousness countdown, the DNA exchange, fusion and repair gauges, and the card refreshes.
 * setObjectif sends a target to factoryGuide or phoneGuide depending on `world`, so those guides
 * must exist before objectives or teleports are set. DNA problems go through dna_setState for one
 * warrior and dna_setStateMultiple for paired states, with dnaCounterpart linking the pair until
 * repair, end of exchange or cancel. Devirtualisation either confirms into a free scanner or sends
 * the warrior to the frontier, and setAsLost removes it from every active list.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// `lyoko` shares the value 0 with `nothing`, so every test against DnaModes.nothing also matches
/// lyoko.
/// </summary>
public enum DnaModes
{
    nothing = 0,
    lyoko = nothing, // ADN sain
    bugEarthCode = 1,
    supersmoke = 2,
    poison = 3,
    gel = 4,
    manquant = 5,
    confusion = 6,
    melange = 7,
    fusion = 8,
    exchange = 9
};

public class LyokoGuerrier
{
    public string initiales;

    /// <summary>
    /// Changed only through dna_setState and dna_setStateMultiple and read through dna_getState;
    /// paired values (exchange, melange, confusion) are accepted only by dna_setStateMultiple.
    /// </summary>
    private DnaModes adnState;
    /// <summary>
    /// The other warrior of a paired DNA state. dna_setStateMultiple sets it on both sides, and
    /// repair completion, end of exchange and cancel clear it.
    /// </summary>
    public LyokoGuerrier dnaCounterpart;
    /// <summary>
    /// Gauges from 0 to 100 filled by updateTimer while virtualised. Reaching 100 triggers
    /// dna_endExchange, dna_fusionGameOver or dnaEC_repairFinished respectively.
    /// </summary>
    public float exchangeDNA_quantity;
    public float fusionDNA_quantity;
    public float repairDNA_quantity;
    /// <summary>
    /// The state held before a paired state began. Cancel restores it, and dna_endExchange hands it
    /// to the partner, which is how an exchange swaps problems.
    /// </summary>
    public DnaModes exchangeDNA_savedType;
    public string telephoneNum;
    public int telephoneNumInt;
    /// <summary>
    /// The caller holding the warrior on Earth; while non-null, isDisponible returns false. Only
    /// set outside Lyoko, cleared by debloquer.
    /// </summary>
    private VoixAppel blocageSurTerre;
    /// <summary>
    /// Copy of the caller picked by setBloqueurAuto; debloquer leaves it alone and only raz clears
    /// it.
    /// </summary>
    public VoixAppel bloqueurRemember;
    public bool blocageBus;
    /// <summary>
    /// True when rendreInconscient got 0 minutes and 0 seconds. tickInconscient then never counts
    /// down, so only an explicit reveiller ends the state.
    /// </summary>
    private bool inconscientInfini;
    public int lastSavedPV = 100;
    public int lastSavedAP = 8;
    public bool controleXana;
    public bool attendsDevirt_mission = false;
    public FrontiereProfile frontiereProfil;
    /// <summary>
    /// Remaining unconscious time; the seconds part counts down and refills to 60 each time a
    /// minute is consumed.
    /// </summary>
    public int conscienceMinutes;
    public float conscienceSecondes;
    /// <summary>
    /// Decides which guide receives targets in setObjectif: factory uses factoryGuide, every other
    /// value uses phoneGuide.
    /// </summary>
    public WorldType world = WorldType.factory;
    public string nom = "undefined";
    public string nomTraduit = "undefined";
    /// <summary>
    /// When set, Aelita needs the Earth code to devirtualise (setInDevirt) and counts as a mortal
    /// devirt (hasDevirtMortelle).
    /// </summary>
    public static bool codeTerreObligatoire = false;
    public static bool detruireTerritoirePossible = false;
    /// <summary>
    /// Index into costumesNames shared by every warrior; with the two names added by initialiser, 1
    /// selects the second one.
    /// </summary>
    public static int costumeID = 1;
    public static List<string> costumesNames = new List<string>();
    /// <summary>
    /// Every constructed warrior in creation order; all static lookups and ticks walk it in this
    /// order.
    /// </summary>
    public static List<LyokoGuerrier> liste = new List<LyokoGuerrier>();
    /// <summary>
    /// Running means unconscious (isInconscient); each tick where incrementReach succeeds calls
    /// tickInconscient.
    /// </summary>
    public MainTimer T_Inconscient = new MainTimer(0);
    /// <summary>
    /// Only available warriors get guides in initFactoryGuides/initPhoneGuides, follow other
    /// warriors' objectives, and count in checkNoMore.
    /// </summary>
    public bool missionDisponible = true;
    public int memoire = 5000;
    public float liberationProgress;
    /// <summary>
    /// Special attack gauge kept between 0 and 100 by incrementAttaqueSpeciale and
    /// razAttaqueSpeciale.
    /// </summary>
    public int jaugeAttaqueSpeciale = 50;
    /// <summary>
    /// Counts updateTimer calls while virtualised; exchange and repair blips share it, so at most
    /// one blip plays every 21 calls.
    /// </summary>
    private int nextSound;
    public FactoryGuide factoryGuide;
    public PhoneGuide phoneGuide;
    private LyokoGuide lyokoGuide;
    /// <summary>
    /// Main target, optional detour, and the last reached place. The detour is followed only while
    /// it differs from objectifLastReached.
    /// </summary>
    public RealObjectif objectif,
        objectifAlternatif,
        objectifLastReached;
    /// <summary>
    /// When another warrior's realFollow is this one, that warrior copies every change of this
    /// one's main objective.
    /// </summary>
    public LyokoGuerrier realFollow;

    public bool affichageADN;
    public bool dna_repairReady;
    public bool dna_isRepairing;
    public bool dna_analyzed;
    public bool dna_exchangeReady;
    /// <summary>
    /// Tower and Earth-code outcome stored by virtDirecteAuPif so virtDirecteAuPifRemembered can
    /// recreate the same arrival.
    /// </summary>
    public Tour vdap_tour;
    public bool vdap_hadEarthCodeError;
    public RealObjectif randomCityRemember;

    /// <summary>
    /// Global flag raised whenever a DNA problem is set on a virtualised warrior and recomputed
    /// downward by checkNoMore.
    /// </summary>
    public static bool oneWith_DnaProblem = false;

    /// <summary>
    /// Registers the new warrior in `liste` with no duplicate-name check, so getByName returns the
    /// first warrior created with a given name.
    /// </summary>
    public LyokoGuerrier(string NOM, string PHONENUM, int PHONENUM_INT, string INITIALES)
    {
        nom = NOM;
        nomTraduit = MSG.getName(nom);
        frontiereProfil = new FrontiereProfile(this);
        initiales = INITIALES;
        telephoneNum = PHONENUM;
        telephoneNumInt = PHONENUM_INT;
        liste.Add(this);
    }

    /// <summary>
    /// Stores `a` in the detour or main slot. The guide then gets the detour if one is set and not
    /// yet reached, otherwise `a`. For example, with main = classroom, detour = park and last
    /// reached ≠ park, the guide heads to the park.
    /// </summary>
    public void setObjectif(RealObjectif a, bool alternatif = false)
    {
        if (alternatif)
            objectifAlternatif = a;
        else
            objectif = a;

        // Unity's implicit bool on the component, so a destroyed objective counts as missing and
        // clears the targets of both guides.
        if (a)
        {
            if (objectifAlternatif && objectifLastReached != objectifAlternatif)
                a = objectifAlternatif;

            if (a != null)
            {
                if (world == WorldType.factory)
                    factoryGuide.AI.target = a.gameObject.transform;
                else
                    phoneGuide.target = a.gameObject.transform;
            }
            else
            {
                if (world == WorldType.factory)
                    factoryGuide.AI.target = null;
                else
                    phoneGuide.target = null;
            }
        }
        else
        {
            // A null objective clears both guides, so both must already have been created for this
            // warrior.
            factoryGuide.AI.target = null;
            phoneGuide.target = null;
        }

        // Only main-objective changes propagate. Each follower's own call passes the objective on
        // to its own followers in turn.
        if (!alternatif)
        {
            foreach (LyokoGuerrier gue in liste)
                if (gue.missionDisponible && gue != this && gue.realFollow == this)
                    gue.setObjectif(objectif);
        }
    }

    /// <summary>
    /// Activates the factory guide and marks the cathedral arrival as last reached before resending
    /// the current objective, so the factory guide picks it up.
    /// </summary>
    public void setInFactory()
    {
        Debug.Log("<color=orange>setInFactory</color>");
        factoryGuide.gameObject.SetActive(true);
        world = WorldType.factory;
        objectifAlternatif = null;
        objectifLastReached = RealObjectif.getByName("obj_cathedrale_arrivee");
        setObjectif(objectif);
    }

    /// <summary>
    /// Mirror of setInFactory for the city: hides the factory guide, marks the factory as last
    /// reached and resends the objective to the phone guide.
    /// </summary>
    public void setOutFactory()
    {
        factoryGuide.gameObject.SetActive(false);
        world = WorldType.city;
        objectifAlternatif = null;
        objectifLastReached = RealObjectif.getByName("obj_factory");
        setObjectif(objectif);
    }

    /// <summary>
    /// Must run before getCostumeName, which indexes this list with costumeID.
    /// </summary>
    public static void initialiser()
    {
        costumesNames.AddMany("SAISON3", "SAISON4");
    }

    /// <summary>
    /// Warriors with missionDisponible false keep a null factoryGuide; setObjectif and the
    /// teleports dereference it.
    /// </summary>
    public static void initFactoryGuides()
    {
        foreach (LyokoGuerrier lg in liste)
            if (lg.missionDisponible)
                lg.factoryGuide = FactoryGuide.createNew(lg.nom, lg);
    }

    public static void initPhoneGuides()
    {
        foreach (LyokoGuerrier lg in liste)
            if (lg.missionDisponible)
                lg.phoneGuide = PhoneGuide.createNew(lg.nom, lg);
    }

    public static void allCostumesTo(int id)
    {
        costumeID = id;
    }

    /// <summary>
    /// Ticks every warrior first and recomputes the global DNA flag after, so states cleared by
    /// gauges reaching 100 during this pass are already counted.
    /// </summary>
    public static void updateTimersFast()
    {
        foreach (LyokoGuerrier lg in liste)
            lg.updateTimer();

        checkNoMore();
    }

    // Méthode de mise à jour des timers
    private void updateTimer()
    {
        // Inconscient
        if (T_Inconscient.incrementReach())
            tickInconscient();

        // Gauges rise before the threshold checks below, so a completion fires in the same call
        // where the gauge crosses 100.
        if (isVirt())
        {
            nextSound++;

            // The exchange blip plays only when the transition window has this warrior selected
            // with a DNA mode shown and more than 20 calls have passed since the last blip.
            if (dna_getState() == DnaModes.exchange)
            {
                if (ActionsF.transition.nomLG_choisi == nom && ActionsF.transition.dnaMode != DnaModes.nothing &&
                    nextSound > 20)
                {
                    ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaExchangeBlip);
                    nextSound = 0;
                }


                // 2.5 units per second of Time.deltaTime: a full exchange takes 40 seconds, fusion
                // (0.5) takes 200 seconds, and repair (2) takes 50 seconds, if this runs once per
                // frame.
                exchangeDNA_quantity += Time.deltaTime * 2.5f;
            }

            if (dna_getState() == DnaModes.fusion)
                fusionDNA_quantity += Time.deltaTime * 0.5f;

            if (dna_isRepairing)
            {
                if (ActionsF.transition.nomLG_choisi == nom && ActionsF.transition.isDnaCurrentlyDisplayed &&
                    nextSound > 20)
                {
                    ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaCorrectionBlip);
                    nextSound = 0;
                }

                repairDNA_quantity += Time.deltaTime * 2f;
            }

            // Each gauge is clamped to 100 before its completion handler runs; the handlers reset
            // the gauges they finish.
            if (exchangeDNA_quantity >= 100)
            {
                exchangeDNA_quantity = 100;
                dna_endExchange();
            }

            if (fusionDNA_quantity >= 100)
            {
                fusionDNA_quantity = 100;
                dna_fusionGameOver();
            }

            if (repairDNA_quantity >= 100)
            {
                repairDNA_quantity = 100;
                dnaEC_repairFinished();
            }
        }

        // Carte Scann en temps réel
        if (ActionsF.carteScannTrans.LGselect == this && ActionsF.carteScannTrans.isVisible())
            ActionsF.carteScannTrans.updateTimerFromLG();

        foreach (ActionsCarteScann cs in ActionsCarteScann.listeScan)
            if (cs.LGselect == this && cs.isVisible())
                cs.updateTimerFromLG();

        foreach (ActionsCarteScann cs in ActionsCarteScann.listeDevirt)
            if (cs.LGselect == this && cs.isVisible())
                cs.updateTimerFromLG();
    }

    public static void updateAllTimerFast()
    {
        foreach (LyokoGuerrier lg in liste)
            lg.updateTimerFast();
    }

    /// <summary>
    /// Runs only with a live guide that is not being destroyed. When that guide is retrieving data,
    /// every warrior's frontier profile, this one's included, gains charge under this warrior's
    /// name.
    /// </summary>
    private void updateTimerFast()
    {
        if (isVirt() && getGuide() && !getGuide().enDestruction)
        {
            if (getGuide().hasComCarte())
                ActionsComCarte.getByID(getGuide().numero_Ca).updateTimerFromLG();

            if (nom == "aelita")
                ActionsF.visuelUHD.updateTimerFromLG();

            if (getGuide().isRetrievingData)
                foreach (LyokoGuerrier lg in liste)
                    lg.frontiereProfil.augmenterCharge(nom);
        }
    }

    // Calcul du message d'état "inconscient"
    public string getInconscientMSG()
    {
        // An unlimited unconscious state shows a plain label instead of a countdown.
        if (inconscientInfini)
            return MSG.getWord("state_inconscient");

        var secondes = string.Empty;
        var minutes = string.Empty;

        // Zero-pads both parts: 2 minutes and 7.8 seconds gives "02:07". Just after a minute is
        // consumed the seconds read 60, e.g. "01:60".
        if (conscienceSecondes < 10)
            secondes = "0" + Mathf.FloorToInt(conscienceSecondes);
        else
            secondes = Mathf.FloorToInt(conscienceSecondes).ToString();

        if (conscienceMinutes < 10)
            minutes = "0" + conscienceMinutes;
        else
            minutes = conscienceMinutes.ToString();

        return MSG.getWord("blocInconscient") + "\n" + minutes + ":" + secondes;
    }

    // Rendre un LG inconscient
    public void rendreInconscient(int minutes, float secondes)
    {
        conscienceMinutes = minutes;
        conscienceSecondes = secondes;
        if (minutes == 0 && secondes == 0)
            inconscientInfini = true;
        else
            inconscientInfini = false;
        T_Inconscient.Start();
        getGuide().blocageATT = 7;
        if (isVirt()) getGuide().stopMove(true);
    }

    // Réveil d'un LG
    public void reveiller()
    {
        T_Inconscient.Stop();
        if (ActionsF.memoireLG.LGselect == this && ActionsF.memoireLG.etat != 0)
            ActionsF.memoireLG.fermer();
        getGuide().blocageATT = 0;

        if (controleXana)
            Camps.xana.responsePresenceLG();
    }

    /// <summary>
    /// Counts down only while virtualised and not unlimited. Each call subtracts the frame's
    /// Time.deltaTime; seconds at or below 0 consume one minute, and with no minutes left the
    /// warrior wakes.
    /// </summary>
    public void tickInconscient()
    {
        if (isVirt() && !inconscientInfini)
            if (conscienceSecondes > 0)
                conscienceSecondes -= Time.deltaTime;
            else if (conscienceMinutes > 0)
            {
                conscienceMinutes--;
                conscienceSecondes = 60;
            }
            else
            {
                reveiller();
            }
    }

    public bool isInconscient()
    {
        return T_Inconscient.IsRunning();
    }

    /// <summary>
    /// A missing-DNA loss also knocks the warrior out for 1 minute 30.
    /// </summary>
    public void perdreCodeADN()
    {
        dna_setState(DnaModes.manquant);
        rendreInconscient(1, 30);
    }

    /// <summary>
    /// Releasing clears control even when not virtualised but resets the camp only on a live guide;
    /// taking control happens only while virtualised. Afterwards a controlled warrior is out for 30
    /// seconds and a released one for 2 minutes 30.
    /// </summary>
    public void xanatifier(bool desactiver = false)
    {
        if (desactiver)
        {
            controleXana = false;
            if (isVirt()) getGuide().camp = CampEnum.jeremie;
        }
        else
        {
            if (isVirt())
            {
                controleXana = true;
                getGuide().camp = CampEnum.xana;
            }
        }

        if (isVirt())
        {
            if (getGuide().hasComCarte())
                ActionsComCarte.getByID(getGuide().numero_Ca).majImage();

            if (controleXana)
                rendreInconscient(0, 30);
            else
                rendreInconscient(2, 30);
        }
    }

    /// <summary>
    /// Returns true when no other virtualised, non-controlled warrior shares this one's territory.
    /// With no guide it logs a warning and still returns true.
    /// </summary>
    public bool isOnly_JeremieWarrior_OnTerritoire()
    {
        var b = true;
        if (!isVirt() || !getGuide())
        {
            Debug.LogWarning("isOnlyJeremieWarriorOnTerritoire appelé alors que le guide n'existe pas!");
        }
        else
        {
            foreach (LyokoGuerrier lg in liste)
                if (lg.isVirt() && getGuide() && lg != this && !lg.controleXana &&
                    lg.getGuide().getTerritoire() == getGuide().getTerritoire())
                {
                    b = false;
                    break;
                }
        }

        return b;
    }

    /// <summary>
    /// Walks all guides, not only warriors, and ignores recyclable guides and the Overv type. Like
    /// the method above, it returns true when this warrior has no guide.
    /// </summary>
    public bool isAloneOnTerritoire()
    {
        var b = true;
        if (!isVirt() || getGuide() == null)
        {
            Debug.LogWarning("isAloneOnTerritoire appelé alors que le guide n'existe pas!");
        }
        else
        {
            foreach (LyokoGuide lg in LyokoGuide.liste)
                if (lg != getGuide() && !lg.recyclable &&
                    lg.getTerritoire() == getGuide().getTerritoire() && lg.lgType != LgTypes.Overv)
                {
                    b = false;
                    break;
                }
        }

        return b;
    }


    public string getCostumeName()
    {
        return nom + costumesNames[costumeID];
    }


    #region <=== que des getters ===>

    /// <summary>
    /// The getters below only test name membership in the VarG lists; those lists are the state, so
    /// setInFrontiere, confirmDevirt and setAsLost move names between them.
    /// </summary>
    public bool isVirt()
    {
        return ask(VarG.virtliste);
    }

    public bool isScann()
    {
        return ask(VarG.scannliste);
    }

    public bool isFront()
    {
        return ask(VarG.frontiereliste);
    }

    public bool isPerdu()
    {
        return ask(VarG.perdusliste);
    }

    public bool isTransf()
    {
        return ask(VarG.transfertliste);
    }

    public bool isInDevirt()
    {
        return ask(VarG.devirtliste);
    }

    //=====================

    public void randomCityTeleport(bool rememberOnRttp = false)
    {
        // Candidates are city objectives that belong to a sub-objective group and are not in the
        // factory; at least one must exist. Random.Range with ints excludes the upper bound, so
        // any index is valid.
        var listeDept = new List<RealObjectif>();

        foreach (var realO in RealObjectif.liste)
            if (realO.subObjGroup != null && !realO.inUsine)
                listeDept.Add(realO);

        realTeleport(listeDept[Random.Range(0, listeDept.Count)], WorldType.city);
        // After realTeleport the main objective is the destination, so this remembers the chosen
        // place.
        randomCityRemember = objectif;
    }

    /// <summary>
    /// Ignored while in Lyoko. Otherwise resets liberation progress and moves the warrior to the
    /// place tied to this caller.
    /// </summary>
    public void setBloqueur(VoixAppel va)
    {
        if (world != WorldType.lyoko)
        {
            liberationProgress = 0;
            blocageSurTerre = va;
            endAutoTeleport();
        }
    }

    public void setBloqueurAuto(bool rememberOnRttp = false)
    {
        if (world != WorldType.lyoko)
        {
            liberationProgress = 0;
            // This local list shadows the static `liste`. The eight shared callers plus
            // name-specific ones are drawn uniformly: "yumi" adds three, giving 11 candidates at
            // 1/11 each. The name is lowercased, so the switch ignores case.
            var liste = new List<VoixAppel>();
            liste.AddMany(VoixAppel.delmas);
            liste.AddMany(VoixAppel.jimmorales);
            liste.AddMany(VoixAppel.hertz);
            liste.AddMany(VoixAppel.nicolas);
            liste.AddMany(VoixAppel.herve);
            liste.AddMany(VoixAppel.sissi);
            liste.AddMany(VoixAppel.milly);
            liste.AddMany(VoixAppel.tamiya);
            switch (nom.ToLower())
            {
                case "odd":
                    liste.AddMany(VoixAppel.dellarobbia);
                    break;
                case "ulrich":
                    liste.AddMany(VoixAppel.stern);
                    break;
                case "william":
                    liste.AddMany(VoixAppel.dunbar);
                    break;
                case "yumi":
                    liste.AddMany(VoixAppel.ishiyama);
                    liste.AddMany(VoixAppel.hiroki);
                    liste.AddMany(VoixAppel.johnny);
                    break;
            }

            blocageSurTerre = liste[Random.Range(0, liste.Count)];
            bloqueurRemember = blocageSurTerre;
            endAutoTeleport();
        }
    }

    /// <summary>
    /// Maps the blocking caller to a city place. Any caller not listed, or none, sends the warrior
    /// to the classroom.
    /// </summary>
    private void endAutoTeleport()
    {
        if (blocageSurTerre == VoixAppel.ishiyama)
            realTeleport("obj_Yumishouse", WorldType.city);
        else if (blocageSurTerre == VoixAppel.jimmorales || blocageSurTerre == VoixAppel.hertz)
            realTeleport("obj_Forestroad", WorldType.city);
        else if (blocageSurTerre == VoixAppel.milly || blocageSurTerre == VoixAppel.tamiya)
            realTeleport("obj_Park", WorldType.city);
        else if
            (blocageSurTerre == VoixAppel.sissi || blocageSurTerre == VoixAppel.herve ||
             blocageSurTerre == VoixAppel.nicolas) realTeleport("obj_Canteen", WorldType.city);
        else
            realTeleport("obj_Classroom", WorldType.city);
    }

    public void realTeleport(string destination, WorldType wt)
    {
        realTeleport(RealObjectif.getByName(destination), wt);
    }

    /// <summary>
    /// Every world other than factory goes through setOutFactory, which overwrites `world` with
    /// city. The detour is cleared before the destination becomes the main objective, so followers
    /// are retargeted too.
    /// </summary>
    public void realTeleport(RealObjectif destination, WorldType wt)
    {
        world = wt;
        if (wt == WorldType.factory)
        {
            setInFactory();
            factoryGuide.teleportOA(destination.nom);
        }
        else
        {
            setOutFactory();
            phoneGuide.teleport(destination);
        }

        setObjectif(null, true);
        setObjectif(destination);
    }

    public VoixAppel getBloqueur()
    {
        return blocageSurTerre;
    }

    /// <summary>
    /// Clears both kinds of Earth blocks; bloqueurRemember is kept.
    /// </summary>
    public void debloquer()
    {
        blocageSurTerre = null;
        blocageBus = false;
    }

    /// <summary>
    /// Returns true only when the warrior is available, unblocked, in the factory, and has last
    /// reached the scanners. Every other case returns false and, if asked, shows "en route" when
    /// heading to the scanners from the factory or the city, and "unavailable" otherwise.
    /// </summary>
    public bool isDisponible(bool withErrorMessage = true)
    {
        if (missionDisponible)
        {
            if (blocageSurTerre == null && !blocageBus)
            {
                if (world == WorldType.factory)
                {
                    if (objectifLastReached.sousGroupe == RoSousGroupes.scanners)
                        return true;
                    if (objectif.sousGroupe == RoSousGroupes.scanners)
                    {
                        if (withErrorMessage)
                            MSG.aff2(nom + " " + MSG.getWord("isEnRoute"));
                    }
                    else
                    {
                        if (withErrorMessage)
                            MSG.aff2(MSG.getWord("indispo") + ": " + nom + " " + MSG.getWord("isIndispoFactoryScanners"));
                    }

                    return false;
                }

                if (withErrorMessage)
                {
                    if (objectif.sousGroupe == RoSousGroupes.scanners)
                    {
                        if (world == WorldType.city)
                            MSG.aff2(nom + " " + MSG.getWord("isEnRoute"));
                    }
                    else
                    {
                        MSG.aff2(MSG.getWord("indispo") + ": " + nom + " " + MSG.getWord("isIndispo"));
                    }
                }


                return false;
            }

            if (withErrorMessage)
                MSG.aff2(MSG.getWord("indispo") + ": " + nom + " " + MSG.getWord("isIndispo"));
            return false;
        }

        if (withErrorMessage)
            MSG.aff2(MSG.getWord("indispo") + ": " + nom + " " + MSG.getWord("isIndispo"));
        return false;
    }

    //Renvoi TRUE si le LG est TROUVE, FALSE si il est pas trouvé dans la liste en reférence
    public bool ask(List<string> listeTEST)
    {
        var b = false;
        for (var i = 0; i < listeTEST.Count; i++)
        {
            if (listeTEST[i] == nom)
            {
                b = true;
                break;
            }

            if (i == listeTEST.Count - 1) b = false;
        }

        return b;
    }

    /// <summary>
    /// Any DNA state other than nothing makes the devirt mortal, exchange included; so does Aelita
    /// while the Earth code is required.
    /// </summary>
    public bool hasDevirtMortelle()
    {
        if ((codeTerreObligatoire && nom == "aelita") || dna_getState() != DnaModes.nothing)
            return true;

        return false;
    }

    public FactoryGuide getFactoryGuide()
    {
        return factoryGuide;
    }

    public void setGuide(LyokoGuide a = null)
    {
        lyokoGuide = a;
    }

    public LyokoGuide getGuide()
    {
        return lyokoGuide;
    }

    /// <summary>
    /// Returns the first index whose guide carries this warrior's name, or 999 when none does.
    /// </summary>
    public int getGuideID()
    {
        var b = 999;

        for (var i = 0; i < LyokoGuide.liste.Count; i++)
            if (LyokoGuide.getByID(i).nom == nom)
            {
                b = i;
                break;
            }

        return b;
    }

    /// <summary>
    /// Adds 25 and caps at 100: from 50 it goes to 75, then 100; from 80 it would reach 105 and is
    /// cut to 100.
    /// </summary>
    public void incrementAttaqueSpeciale()
    {
        if (jaugeAttaqueSpeciale < 100)
        {
            jaugeAttaqueSpeciale += 25;
            if (jaugeAttaqueSpeciale > 100)
                jaugeAttaqueSpeciale = 100;
        }
    }

    public void razAttaqueSpeciale()
    {
        jaugeAttaqueSpeciale = 0;
    }
    //c'est si ca part mal pour devirt (devirt mortelle)

    public void setInFrontiere(bool withErrorMessage = true, string messageType = "")
    {
        if (withErrorMessage)
            ActionsAnomalie.executionMultiple(messageType);
        affichageADN = false;
        VarG.frontiereliste.Add(nom);
        frontiereProfil.startEffacement();
        getByName(nom).world = WorldType.frontiere;
        VarG.virtliste.Remove(nom);
        VarG.scannliste.Remove(nom);
        VarG.transfertliste.Remove(nom);

        dna_cancelOperations();
    }

    // return TRUE quand c'est bien lancé, false si des tests de sécurité stoppe l'opération
    public bool setInDevirt(bool useCodeEarth = false, bool devirtManuelle = true, bool fromRVLP = false,
        bool forceLost = false)
    {
        Debug.Log("<color=green>>>>>>>>>>TENTE SET inDEVIRT" + nom + "</color>");
        var b = false;

        if (frontiereProfil.readyToDevirt && isFront())
        {
            confirmDevirt(true);
            b = true;
            realTeleport("obj_scanners", WorldType.factory);
        }

        if (isVirt() && fromRVLP)
        {
            if (controleXana == false &&
                VarG.meduseFonction.LGunderControl != this &&
                isInconscient() == false && isFront() == false)
            {
                if (VarG.gardienFonction.LGunderControl != this)
                {
                    Debug.Log(">>>>>>>>>CONFIRM GOTO Devirt" + nom);
                    getGuide().devirtualiser(true);
                    attendsDevirt_mission = false;
                }
            }
        }

        if (isVirt() && fromRVLP == false)
        {
            // With a manual devirt, paralysis, Xana control or unconsciousness refuse with a
            // message and leave the guide in place.
            if (getGuide().paralysie && devirtManuelle)
            {
                MSG.aff("devirtImpoParalyser");
                ActionsAnomalie.executionMultiple("devirtParalysieImpo");
            }
            else if (controleXana && devirtManuelle)
            {
                MSG.aff("ImpoXanatif");
                ActionsAnomalie.executionMultiple("devirtXanatImpo");
            }
            else if (T_Inconscient.IsRunning() && devirtManuelle)
            {
                MSG.aff("ImpoInconscient");
                ActionsAnomalie.executionMultiple("devirtInconscientImpo");
            }
            else
            {
                var dev_possible = false;
                // A DNA problem other than exchange diverts to the frontier before the scanner
                // check.
                if (dna_getState() != DnaModes.nothing && dna_getState() != DnaModes.exchange)
                {
                    setInFrontiere(true, "adnFrontiere");
                }

                //Empêche le  Devirt si tous les scanners sont occupés ou non présent dans la centrale
                else if (Scanner.isThereBrancher_et_Libre() == false ||
                         VarG.scannliste.Count + VarG.devirtliste.Count >= 3)
                {
                    // limite a 3 virt simultanéee
                    setInFrontiere(true, "scannerFrontiere");
                }

                //Empêche le Virt sur un territoire sans deux codes Mater
                else if (getGuide().getTerritoire().materCodesObtenus == false && !dev_possible)
                {
                    setInFrontiere(true, "materCodeFrontiere");
                }
                else if (nom == "aelita" && (codeTerreObligatoire && useCodeEarth == false) &&
                         frontiereProfil.readyToDevirt == false)
                {
                    setInFrontiere(true, string.Empty);
                }
                else
                {
                    confirmDevirt(devirtManuelle);
                    b = true;
                }

                // Runs after confirming and after each frontier branch alike, so the guide leaves
                // Lyoko either way.
                getGuide().devirtualiser(true);
                attendsDevirt_mission = false;
            }
        }

        if (forceLost)
            setAsLost();

        Debug.Log("END_SETinDEVIRT" + nom);
        return b;
    }

    /// <summary>
    /// Takes a free scanner, moves the name into devirtliste and out of the virt and frontier
    /// lists, and resets the frontier profile. A manual devirt drives the transition window to the
    /// fusion field; an automatic one opens a devirt scan card instead.
    /// </summary>
    private void confirmDevirt(bool devirtManuelle)
    {
        Debug.Log("/////////////confirmDevirt");
        var scannerid = ActionsF.scanners.return_scannerlibre();
        Scanner.getScanner(scannerid).activer_devirt(nom);
        VarG.devirtliste.Add(nom);
        VarG.virtliste.Remove(nom);
        VarG.frontiereliste.Remove(nom);
        getByName(nom).frontiereProfil.raz();

        if (devirtManuelle)
        {
            ActionsF.transition.execution(false);
            if (ActionsF.transition.caseAffichee != FenetreModes.fusionField)
                ActionsF.transition.casevirt(FenetreModes.fusionField, false);
            ActionsF.transition.devirt_ajout(nom, false);
        }
        else
        {
            ActionsCarteScann.openDevirtFor(this);
            ActionsF.transition.majCam();
            ActionsF.transition.updateCasesNoms();
        }
    }

    /// <summary>
    /// Works only when the warrior is in none of the transfer, devirt, scan or virt lists. 99 from
    /// return_scannerlibre means no free scanner, and then the method returns false.
    /// </summary>
    public bool setInTransf()
    {
        if (!isTransf() && !isInDevirt() && !isScann() && !isVirt())
        {
            if (isPerdu())
            {
                MSG.aff2(MSG.getWord("transfimpo") + " : " + MSG.getWord("lgPerdu"), MSGcolor.grey);
                return true; // pour continuer tout de même le transfert mission
            }

            var scannerid = ActionsF.scanners.return_scannerlibre();

            if (scannerid != 99)
            {
                VarG.transfertliste.AddMany(nom);
                if (factoryGuide)
                    factoryGuide.entrer_scanner();
                Scanner.getScanner(scannerid).activer_transf(nom);
                MSG.aff2(MSG.getWord("saveTransf") + " " + nom);
                return true;
            }

            return false;
        }

        return false;
    }

    /// <summary>
    /// Same 99 sentinel as setInTransf. On success the scanner starts, the name joins scannliste,
    /// and the factory guide, if any, walks in.
    /// </summary>
    public bool setInScanAsDebug()
    {
        var b = false;
        var idscann = ActionsF.scanners.return_scannerlibre();
        if (idscann != 99)
        {
            b = true;
            Scanner.getScanner(idscann).activer_scann(nom);
            VarG.scannliste.AddMany(nom);
            if (factoryGuide)
                factoryGuide.entrer_scanner();
        }
        else
        {
            Debug.LogWarning("pas de scanner libre de trouvé");
        }

        return b;
    }

    /// <summary>
    /// Matches each scanner's id_int against this warrior's name.
    /// </summary>
    public bool isInScanner()
    {
        var b = false;

        foreach (Scanner sc in Scanner.liste)
            if (sc.id_int == nom)
            {
                b = true;
                break;
            }

        return b;
    }

    /// <summary>
    /// Starts a free scanner only; unlike setInScanAsDebug it adds nothing to scannliste.
    /// </summary>
    public bool setInScanAndCheck()
    {
        var b = false;

        var idscann = ActionsF.scanners.return_scannerlibre();

        if (idscann != 99)
        {
            b = true;
            Scanner.getScanner(idscann).activer_scann(nom);
        }

        return b;
    }

    public void scanner()
    {
        int a = 0;

        // The loop stops at its first element: an empty first entry is overwritten with the name,
        // otherwise the name is appended. Sorting afterwards puts empty strings first, in ordinal
        // string order.
        if (VarG.scannliste.Count > 0)
        {
            foreach (var c in VarG.scannliste)
            {
                if (c == string.Empty)
                {
                    VarG.scannliste[a] = nom;
                    break;
                }

                if (a < 3)
                {
                    VarG.scannliste.AddMany(nom);
                    break;
                }

                a++;
            }
        }
        else
        {
            VarG.scannliste.AddMany(nom);
        }

        VarG.scannliste.Sort();

        //supression automatique du LG de la liste transfert si il était transféré et sorti de la liste
        for (var i = 0; i < VarG.transfertliste.Count; i++)
            if (VarG.transfertliste[i] == nom || VarG.transfertliste[i] == string.Empty)
            {
                VarG.transfertliste.RemoveAt(i);
                VarG.transfertliste.Sort();
            }

        // The scanner is looked up by name after the lists are updated, then started for this
        // warrior.
        var id = ActionsF.scanners.return_scannerid(nom);

        Scanner.getScanner(id).activer_scann(nom);
    }

    public void getOutScanList()
    {
        VarG.scannliste.Remove(nom);
        factoryGuide.sortir_scanner();
    }

    /// <summary>
    /// True only for a virtualised warrior that is neither fighting nor moving and whose guide is
    /// at the limit.
    /// </summary>
    public bool isReadyForTransporteur()
    {
        var b = false;
        if (isVirt() && !lyokoGuide.en_combatEnCours && !lyokoGuide.enDeplacement)
            b = getGuide().isAtLimite();

        return b;
    }

    /// <summary>
    /// Reads lyokoGuide directly with no virt check, so a guide must be set.
    /// </summary>
    public bool isInSkidbladnir()
    {
        return lyokoGuide.inSkidbladnir;
    }

    public bool isInTransporteur()
    {
        if (isVirt())
            return lyokoGuide.inTransporteur;
        return false;
    }

    public bool isOnTerritoireDeSurface()
    {
        if (isVirt() && lyokoGuide.getTerritoire().tType == TerritoireType.surface)
            return true;
        return false;
    }

    // Méthodes statiques

    public static bool isThereInDevirt()
    {
        var b = false;
        foreach (LyokoGuerrier lg in liste)
            if (lg.isInDevirt())
            {
                b = true;
                break;
            }

        return b;
    }

    public static bool isThereInFront()
    {
        var b = false;
        foreach (LyokoGuerrier lg in liste)
            if (lg.isFront())
            {
                b = true;
                break;
            }

        return b;
    }

    /// <summary>
    /// Resets each warrior's per-mission state. World, the VarG lists and the DNA gauges are not
    /// touched. dna_setState reaches the guide unless RAZ.restarting is set.
    /// </summary>
    public static void raz()
    {
        foreach (LyokoGuerrier a in liste)
        {
            a.randomCityRemember = null;
            a.bloqueurRemember = null;
            a.vdap_tour = null;
            a.vdap_hadEarthCodeError = false;
            a.dna_setState(DnaModes.nothing);
            a.debloquer();
            a.missionDisponible = true;
            a.memoire = 5000;
            a.controleXana = false;
            a.jaugeAttaqueSpeciale = 0;
            a.attendsDevirt_mission = false;
            a.frontiereProfil.raz();
            a.T_Inconscient.Stop();
        }
    }

    /// <summary>
    /// First warrior with that exact name in creation order, or null.
    /// </summary>
    public static LyokoGuerrier getByName(string nomLG)
    {
        LyokoGuerrier lg = null;
        foreach (LyokoGuerrier a in liste)
            if (a.nom == nomLG)
            {
                lg = a;
                break;
            }

        return lg;
    }

    public static bool isLyokoGuerrier(string nomLG)
    {
        var b = false;
        foreach (LyokoGuerrier a in liste)
            if (a.nom == nomLG)
            {
                b = true;
                break;
            }

        return b;
    }

    /// <summary>
    /// A virtualised, conscious warrior outside transport, creation/destruction and falls can be
    /// targeted. On Carthage this applies only inside the arena, and never while Medusa or the
    /// guardian controls the warrior.
    /// </summary>
    public bool canBeTargetDiffVirt()
    {
        var ret = false;
        if (isVirt() && !isInconscient() && !getGuide().inTransporteur && !getGuide().enCreationDestruction &&
            !getGuide().enChute)
        {
            if (getGuide().getTerritoire() == VarG.carthage)
            {
                if (getGuide().isInArena()) ret = true;
            }
            else
            {
                ret = true;
            }


            if (VarG.meduseFonction.LGunderControl == this) ret = false;
            if (VarG.gardienFonction.LGunderControl == this) ret = false;
        }

        return ret;
    }

    #endregion

    // Virtualiser directement au pif
    public void virtDirecteAuPif(bool ForceBugEarthCode = false)
    {
        var territo = Territoire.getHasardTerritoire(true, true);
        var tourr = territo.listeTours[Random.Range(0, territo.listeTours.Count)];
        Debug.Log("virtDirecteAuPif" + territo.Nom + "_" + tourr.ID_universel);
        LyokoGuide.create("aelita", CRDManager.c(territo.Nom, tourr.ID_de_secteur + 1), 0, true);
        VarG.aelita.getGuide().annulerChute();

        // très important: se transporter vers une tour spécifique
        VarG.aelita.getGuide().id_UNIV_tourEntrable = tourr.ID_universel;

        VarG.aelita.getGuide().entrer_tour(true, false, false);
        vdap_tour = tourr;

        // Random.Range(0, 11) yields 0 to 10. With xanaDnaManipulation at 2 the threshold is 3, so
        // rolls 0, 1 and 2 give the Earth-code bug, a 3-in-11 chance; at 0 it only happens when
        // forced.
        if (ForceBugEarthCode ||
            (codeTerreObligatoire && Random.Range(0, 11) < SavedPreferences.xanaDnaManipulation.currentValue * 1.5f))
        {
            VarG.aelita.dna_setState(DnaModes.bugEarthCode);
            vdap_hadEarthCodeError = true;
        }
        else
        {
            vdap_hadEarthCodeError = false;
        }
    }

    /// <summary>
    /// Recreates the arrival in the tower saved by virtDirecteAuPif and reapplies the Earth-code
    /// bug if that first arrival had it; with nothing saved it only logs an error.
    /// </summary>
    public void virtDirecteAuPifRemembered()
    {
        if (vdap_tour != null)
        {
            Debug.Log("virtDirecteAuPifRemembered");
            LyokoGuide.create("aelita", CRDManager.c(vdap_tour.territoire, vdap_tour.ID_de_secteur + 1), 0, true);
            VarG.aelita.getGuide().annulerChute();

            // très important: se transporter vers une tour spécifique
            VarG.aelita.getGuide().id_UNIV_tourEntrable = vdap_tour.ID_universel;

            VarG.aelita.getGuide().entrer_tour(true, false, false);

            if (vdap_hadEarthCodeError) VarG.aelita.dna_setState(DnaModes.bugEarthCode);
        }
        else
        {
            Debug.LogError("première tour utilisée lors de la première virt direct au pif non retrouvée");
        }
    }

    // Gestion dna

    public string getInitiales()
    {
        return initiales;
    }

    public DnaModes dna_getState()
    {
        return adnState;
    }

    /// <summary>
    /// Finds by matching state rather than by the dnaCounterpart field: the first other warrior in
    /// `liste` with the same paired state, or null for non-paired states.
    /// </summary>
    public LyokoGuerrier dna_getCounterpart()
    {
        LyokoGuerrier lg = null;
        foreach (LyokoGuerrier a in liste)
            if (a != this && a.dna_getState() == dna_getState())
                if (dna_getState() == DnaModes.confusion || dna_getState() == DnaModes.melange ||
                    dna_getState() == DnaModes.exchange)
                {
                    lg = a;
                    break;
                }

        return lg;
    }

    /// <summary>
    /// Indexes the eight-entry list built here directly: 0 and 1 give empty strings, and values
    /// from 8 up fall outside it.
    /// </summary>
    public static string dna_getStateName(int type)
    {
        var msgs = new List<string>();

        msgs.AddMany("", "", MSG.getWord("ADNstate_supersmoke"), MSG.getWord("ADNstate_poison"),
            MSG.getWord("ADNstate_gel"),
            MSG.getWord("ADNstate_confus"), MSG.getWord("ADNstate_triplicata"), MSG.getWord("state_inconscient"));

        return msgs[type];
    }

    /// <summary>
    /// Acts only when a DNA state is present, and for fusion only while the fusion gauge is
    /// nonzero. Clears the repair and fusion gauges, plays the blue Earth-code or green DNA
    /// outcome, updates the DNA view of whichever warrior is shown, and finally clears this
    /// warrior's state, link and repair flags.
    /// </summary>
    public void dnaEC_repairFinished(bool withPopup = true)
    {
        if (adnState != DnaModes.nothing)
        {
            if (dna_getState() != DnaModes.fusion || (dna_getState() == DnaModes.fusion && fusionDNA_quantity != 0))
            {
                repairDNA_quantity = 0;
                fusionDNA_quantity = 0;

                if (adnState == DnaModes.bugEarthCode)
                {
                    Debug.Log(">>>>>>>>>>>>>>>>>>>>>>>>>>>>>bugEarthCode REPAIR");
                    MSG.aff("earthCode_Repaired");
                    if (withPopup)
                    {
                        ActionsResolve.executionMultiple("blue");
                        if (ActionsF.transition.isOpen(false) && ActionsF.transition.nomLG_choisi == nom)
                        {
                            if (!affichageADN)
                                ActionsF.transition.executDNA(nom, false, true);
                            ActionsF.transition.graph.analysisEnsemble.bugEarthCode.GetComponent<Animator>()
                                .Play("analysis_bugEarthCode_repair");
                        }
                    }
                }
                else
                {
                    MSG.aff("dna_Repaired");
                    if (withPopup) ActionsResolve.executionMultiple("green");

                    {
                        if (ActionsF.transition.isOpen(false))
                        {
                            if (adnState == DnaModes.manquant || adnState == DnaModes.fusion)
                            {
                                if (ActionsF.transition.nomLG_choisi == nom)
                                {
                                    switch (adnState)
                                    {
                                        case DnaModes.fusion:
                                            if (!affichageADN)
                                                ActionsF.transition.executDNA(nom, false,false);
                                            ActionsF.transition.graph.analysisEnsemble.fusion.GetComponent<Animator>()
                                                .Play("analysis_" + adnState + "_repair");
                                            break;
                                        case DnaModes.manquant:
                                            if (!affichageADN)
                                                ActionsF.transition.executDNA(nom, false,false);
                                            ActionsF.transition.forceUpdateCaseVirt();
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                // For paired states the partner's repair gauge, state, link and
                                // flags are cleared as well, so both warriors leave the pair
                                // together.
                                if (dnaCounterpart != null)
                                {
                                    dnaCounterpart.repairDNA_quantity = 0;

                                    if (ActionsF.transition.nomLG_choisi == nom || ActionsF.transition.nomLG_choisi ==
                                        dnaCounterpart
                                            .nom)
                                        switch (adnState)
                                        {
                                            case DnaModes.confusion:
                                                if (ActionsF.transition.nomLG_choisi == dnaCounterpart.nom)
                                                {
                                                    if (!dnaCounterpart.affichageADN)
                                                        ActionsF.transition.executDNA(dnaCounterpart.nom,
                                                            false, true);
                                                }
                                                else
                                                {
                                                    if (!affichageADN)
                                                        ActionsF.transition.executDNA(nom, false,false);
                                                }

                                                ActionsF.transition.graph.analysisEnsemble.confusion
                                                    .GetComponent<Animator>()
                                                    .Play("analysis_" + adnState + "_repair");
                                                break;
                                            case DnaModes.melange:
                                                if (ActionsF.transition.nomLG_choisi == dnaCounterpart.nom)
                                                {
                                                    if (!dnaCounterpart.affichageADN)
                                                        ActionsF.transition.executDNA(dnaCounterpart.nom,
                                                            false, true);
                                                }
                                                else
                                                {
                                                    if (!affichageADN)
                                                        ActionsF.transition.executDNA(nom, false,false);
                                                }

                                                ActionsF.transition.graph.analysisEnsemble.melange
                                                    .GetComponent<Animator>()
                                                    .Play("analysis_" + adnState + "_repair");
                                                break;
                                        }

                                    dnaCounterpart.dna_setState();
                                    dnaCounterpart.dnaCounterpart = null;
                                    dnaCounterpart.dna_isRepairing = false;
                                    dnaCounterpart.dna_repairReady = false;
                                }
                            }
                        }
                    }
                }

                //reset des var
                dna_setState();
                dnaCounterpart = null;
                dna_isRepairing = false;
                dna_repairReady = false;
            }
        }
        else
        {
            Debug.Log("no dna problem solved for " + nom);
        }
    }

    /// <summary>
    /// Removes the warrior from any world and devirtualises the guide; the DNA state itself is left
    /// as is.
    /// </summary>
    public void dna_fusionGameOver(bool withMessage = true)
    {
        getByName(nom).world = WorldType.nothing;
        getGuide().devirtR(false, true);
        if (ActionsF.transition.nomLG_choisi == nom)
        {
            ActionsF.transition.updateCasesNoms();
            ActionsF.transition.casevirt(ActionsF.transition.caseAffichee, false);
        }

        fusionDNA_quantity = 0; //sinon la jauge redémarre au réveil du lg
    }

    public void fastFrontToLost()
    {
        if (isFront())
            setAsLost();
    }

    /// <summary>
    /// Outside the frontier, the listed DNA states force a devirt through the RVLP path and then
    /// mark the warrior lost; supersmoke, poison, gel and nothing are left alone.
    /// </summary>
    public void fastDnaErrorToLost()
    {
        if (isFront() == false)
        {
            switch (dna_getState())
            {
                case DnaModes.confusion:
                case DnaModes.melange:
                case DnaModes.bugEarthCode:
                case DnaModes.manquant:
                case DnaModes.fusion:
                case DnaModes.exchange:
                    setInDevirt(false, false, true, false);
                    setAsLost();
                    break;
            }
        }
    }

    /// <summary>
    /// In mission mode losing a warrior ends the game; otherwise it only shows a popup when asked.
    /// </summary>
    public void frontiereGameOver(bool withMessage = true)
    {
        setAsLost();

        if (VarG.ModeMission)
            GameScene.gameOver(MSG.getWord("lgPerdu"), true, false);
        else
        {
            if (withMessage)
                ActionsAnomalie.executionMultiple("lgPerdu");
        }

        if (ActionsF.transition.nomLG_choisi == nom)
        {
            ActionsF.transition.updateCasesNoms();
            ActionsF.transition.casevirt(ActionsF.transition.caseAffichee, false);
        }
    }

    /// <summary>
    /// Removes the name from every active list except devirtliste and adds it to the lost list
    /// once, the Contains check preventing duplicates.
    /// </summary>
    public void setAsLost()
    {
        VarG.frontiereliste.Remove(nom);
        VarG.scannliste.Remove(nom);
        VarG.transfertliste.Remove(nom);
        VarG.virtliste.Remove(nom);
        if (!VarG.perdusliste.Contains(nom))
            VarG.perdusliste.Add(nom);
        world = WorldType.nothing;
    }

    /// <summary>
    /// Refuses when another virtualised warrior in the same tower is already repairing or
    /// exchanging; the first conflict found stops the search and sets the message.
    /// </summary>
    private bool canRepairOrExchange_WhereIam(bool withMSG = true)
    {
        var b = true;

        foreach (LyokoGuerrier lg in liste)
            if (lg != this && lg.isVirt())
                if (lg.getGuide().InTour && lg.getGuide().id_UNIV_tourEntrable == getGuide().id_UNIV_tourEntrable)
                {
                    if (lg.dna_isRepairing)
                    {
                        if (withMSG)
                            MSG.aff2(MSG.getWord("indispo") + ":" + MSG.getWord("alreadyOccupiedRepair"));
                        b = false;
                        break;
                    }

                    if (lg.dna_getState() == DnaModes.exchange)
                    {
                        if (withMSG)
                            MSG.aff2(MSG.getWord("indispo") + ":" + MSG.getWord("alreadyOccupiedExchange"));
                        b = false;
                        break;
                    }
                }

        return b;
    }

    // Retourner vrai si ok pour le ECmanuel, (false = sans effets de bords!)
    public bool dnaEC_trySetReadyRepairing(bool openTransition = true)
    {
        if (isVirt() && getGuide().InTour)
            if (Tour.getByID(getGuide().id_UNIV_tourEntrable).inhbiteursActifs == false)
            {
                if (adnState != DnaModes.nothing)
                {
                    if (canRepairOrExchange_WhereIam()) // peut être réparé à l'endroit ou 
                    {
                        dna_repairReady = true;

                        switch (adnState)
                        {
                            case DnaModes.confusion:
                            case DnaModes.melange:
                                foreach (LyokoGuerrier lg in liste)
                                    if (lg != this && lg.isVirt())
                                    {
                                        if (lg.getGuide().InTour && lg.getGuide().id_UNIV_tourEntrable ==
                                            getGuide().id_UNIV_tourEntrable)
                                        {
                                            if (lg.dna_repairReady)
                                            {
                                                dna_isRepairing = true;
                                                lg.dna_isRepairing = true;
                                                MSG.aff2(MSG.getWord("dna_repair") + " " + MSG.getWord("commencer"));
                                                break;
                                            }
                                        }
                                    }

                                break;
                            case DnaModes.fusion:
                                dna_isRepairing = true;
                                MSG.aff2(MSG.getWord("dna_repair") + " " + MSG.getWord("commencer"));
                                break;
                            case DnaModes.bugEarthCode:
                                dna_isRepairing = true;
                                MSG.aff2(MSG.getWord("earthCode_repair") + " " + MSG.getWord("commencer"));
                                break;
                        }

                        if (!dna_isRepairing)
                        {
                            if (openTransition)
                                ActionsF.transition.executDNA(nom, true, false);
                            MSG.aff("needTheOtherLGAffected");
                        }
                    }
                }
                else
                {
                    Debug.Log("no dna problem to solve for " + nom);
                }
            }
            else
            {
                ActionsAnomalie.executionMultiple("impoInhibActifs");
            }

        return dna_repairReady;
    }

    /// <summary>
    /// Marks the DNA as analysed only once, inside a tower; the DNA view opens on every call.
    /// </summary>
    public void dna_doAnalyze()
    {
        if (isVirt() && getGuide().InTour && dna_analyzed == false)
        {
            dna_analyzed = true;
            MSG.aff2(nom + " " + MSG.getWord("dnaAnalyzed"));
        }

        ActionsF.transition.setForceCaseVirt_OnOpening(this);
        ActionsF.transition.executDNA(nom, true, true);
    }

    /// <summary>
    /// Refused for confusion, melange and Earth-code bugs. Otherwise marks this warrior ready and
    /// pairs it with the first other ready warrior in the same tower, starting the exchange for
    /// both. Returns this warrior's ready flag.
    /// </summary>
    public bool dna_trySetReadyExchange()
    {
        if (isVirt() && getGuide().InTour)
            switch (adnState)
            {
                case DnaModes.confusion:
                case DnaModes.melange:
                case DnaModes.bugEarthCode:
                    ActionsAnomalie.executionMultiple("dnaExchangeLimit");
                    break;
                default:

                    if (canRepairOrExchange_WhereIam()) // peut être réparé à l'endroit ou 
                    {
                        dna_exchangeReady = true;

                        foreach (LyokoGuerrier lg in liste)
                            if (lg != this && lg.isVirt())
                                if (lg.getGuide().InTour && lg.getGuide().id_UNIV_tourEntrable ==
                                    getGuide().id_UNIV_tourEntrable)
                                    if (lg.dna_exchangeReady)
                                    {
                                        dna_setStateMultiple(DnaModes.exchange, this, lg);
                                        dna_analyzed = true;
                                        affichageADN = true;
                                        lg.dna_analyzed = true;
                                        lg.affichageADN = true;

                                        ActionsF.transition.executDNA(nom, true, true);
                                        break;
                                    }
                    }

                    break;
            }

        return dna_exchangeReady;
    }

    /// <summary>
    /// Takes the partner's saved state, so the problems swap. Each side runs this when its own
    /// gauge hits 100. The partner still points back here, so it reads this side's unchanged saved
    /// state. E.g. A poison with B fusion at 40 ends with A fusion at 40 and B poison.
    /// </summary>
    public void dna_endExchange(bool withMessage = true)
    {
        var a = dnaCounterpart.exchangeDNA_savedType;
        Debug.Log("endExchange : dnaCounterpart.exchangeDNA_savedType " +
                  dnaCounterpart.exchangeDNA_savedType);

        dna_setState(dnaCounterpart.exchangeDNA_savedType);
        // Copied after dna_setState because setting fusion zeroes the gauge; this carries the
        // partner's progress over.
        if (a == DnaModes.fusion)
            fusionDNA_quantity = dnaCounterpart.fusionDNA_quantity;

        //reset des var
        dnaCounterpart = null;
        dna_exchangeReady = false;
        exchangeDNA_quantity = 0;

        //écran d'info
        if (withMessage)
        {
            MSG.aff2(MSG.getWord("dna_exchange") + " " + MSG.getWord("terminer"));

            // Both partners finish in the same pass, so checking for an open yellow popup keeps
            // only one.
            if (ActionsResolve.isThereYellowOpened() == false)
                ActionsResolve.executionMultiple("yellow");
        }


        if (ActionsF.transition.isOpen(false) && ActionsF.transition.nomLG_choisi == nom)
            ActionsF.transition.graph.analysisEnsemble.exchange.GetComponent<Animator>()
                .Play("analysis_exchange_repair");
    }


    /// <summary>
    /// Ready flags are cleared first in every case. An active exchange restores this side's saved
    /// state and, if the partner is still ready, the partner's too. An active repair resets the
    /// gauges of both sides.
    /// </summary>
    public void dna_cancelOperations(bool withMessage = true)
    {
        //exchange
        dna_exchangeReady = false;
        if (adnState == DnaModes.exchange)
        {
            dna_setState(exchangeDNA_savedType);

            exchangeDNA_quantity = 0;

            if (withMessage)
                MSG.aff2(MSG.getWord("dna_exchange") + " " + MSG.getWord("annuler"));

            dna_exchangeReady = false;

            if (dnaCounterpart != null && dnaCounterpart.dna_exchangeReady)
            {
                dnaCounterpart.dna_exchangeReady = false;
                dnaCounterpart.exchangeDNA_quantity = 0;
                dnaCounterpart.dna_setState(dnaCounterpart.exchangeDNA_savedType);
                dna_setState(exchangeDNA_savedType);
            }

            dnaCounterpart = null;
        }

        //repair
        dna_repairReady = false;
        if (dna_isRepairing)
        {
            if (adnState == DnaModes.bugEarthCode)
            {
                if (withMessage)
                    MSG.aff2(MSG.getWord("earthCode_repair") + " " + MSG.getWord("annuler"));
            }
            else
            {
                if (withMessage)
                    MSG.aff2(MSG.getWord("dna_repair") + " " + MSG.getWord("annuler"));
            }

            dna_isRepairing = false;
            repairDNA_quantity = 0;

            if (dnaCounterpart != null && dnaCounterpart.dna_isRepairing)
            {
                dnaCounterpart.dna_isRepairing = false;
                dnaCounterpart.dna_repairReady = false;
                dnaCounterpart.repairDNA_quantity = 0;
            }
        }
    }

    /// <summary>
    /// Only for paired states, and only when both warriors are virtualised. Saves each previous
    /// state for later restore or swap, sets both, zeroes the exchange gauges, links the two and
    /// refreshes their com cards.
    /// </summary>
    public static void dna_setStateMultiple(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null,
        LyokoGuerrier lgReceveur = null)
    {
        if (type != DnaModes.exchange && type != DnaModes.melange && type != DnaModes.confusion)
            Debug.LogError("préférer la fonction dna_setState que le dna_setStateMultiple");
        else
        {
            if (lgEnvoyeur.isVirt())
                if (lgReceveur.isVirt())
                {
                    lgEnvoyeur.exchangeDNA_savedType = lgEnvoyeur.adnState;
                    lgReceveur.exchangeDNA_savedType = lgReceveur.adnState;

                    lgEnvoyeur.adnState = type;
                    lgReceveur.adnState = type;

                    if (type == DnaModes.exchange)
                    {
                        lgEnvoyeur.exchangeDNA_quantity = 0;
                        lgReceveur.exchangeDNA_quantity = 0;
                        MSG.aff2(MSG.getWord("dna_exchange") + " " + MSG.getWord("commencer"));
                    }

                    lgEnvoyeur.dnaCounterpart = lgReceveur;
                    lgReceveur.dnaCounterpart = lgEnvoyeur;

                    oneWith_DnaProblem = true;

                    if (lgEnvoyeur.getGuide().hasComCarte())
                        ActionsComCarte.getByID(lgEnvoyeur.getGuide().numero_Ca).checkDevirtMortelle();

                    if (lgReceveur.getGuide().hasComCarte())
                        ActionsComCarte.getByID(lgReceveur.getGuide().numero_Ca).checkDevirtMortelle();
                }
                else
                {
                    Debug.Log(lgReceveur.nom + " isn't VIRT !");
                }
            else
                Debug.Log(lgEnvoyeur.nom + " isn't VIRT !");
        }
    }

    /// <summary>
    /// Refuses paired states. The state is stored even when not virtualised, but the message,
    /// fusion gauge reset and global flag apply only to a virtualised warrior. The com card check
    /// needs a guide unless a restart is running.
    /// </summary>
    public void dna_setState(DnaModes type = DnaModes.nothing, bool aleatoire = false)
    {
        if (type == DnaModes.exchange || type == DnaModes.melange || type == DnaModes.confusion)
            Debug.LogError("préférer la fonction dna_setStateMultiple que le dna_setState");
        else
        {
            adnState = type;

            if (type != DnaModes.nothing)
            {
                if (isVirt())
                {
                    if (type == DnaModes.manquant)
                        MSG.aff2(MSG.getWord("codesADNvol") + " " + nom + " " + MSG.getWord("codesADNvolSuite"));

                    if (type == DnaModes.fusion) fusionDNA_quantity = 0;

                    if (type != DnaModes.exchange)
                        oneWith_DnaProblem = true;
                }
                else
                {
                    Debug.Log(nom + " isn't VIRT !");
                }
            }
        }

        if (!RAZ.restarting && getGuide().hasComCarte())
            ActionsComCarte.getByID(getGuide().numero_Ca).checkDevirtMortelle();
    }

    // pour faire en sorte que le checkNoMore considère que certains problèmes d'adns là ne sont en fait pas permanent
    // sur le long terme (cas du exchange qui en vrai markait un état ou il avait déjà du dna problem cf DNALogic DNALogic_EndExchange)
    public bool stillDnaProblem()
    {
        var stillHas = false;
        if (dna_getState() != DnaModes.nothing)
        {
            if (dna_getState() == DnaModes.exchange)
            {
                if (exchangeDNA_savedType != DnaModes.exchange && exchangeDNA_savedType != DnaModes.nothing)
                    stillHas = true;
            }
            else
            {
                stillHas = true;
            }
        }

        return stillHas;
    }

    //véritfie qu'au moins un lg a un problème ADN pour le booléen global oneWith_DnaProblem (cf state de jauge creation plateau)
    private static void checkNoMore()
    {
        if (!RAZ.restarting)
        {
            var b = false;
            if (oneWith_DnaProblem)
                foreach (LyokoGuerrier lg in liste)
                    if (lg.missionDisponible)
                        if (lg.isVirt() && lg.world != WorldType.frontiere)
                        {
                            if (lg.stillDnaProblem())
                            {
                                b = true;
                                break;
                            }
                        }

            oneWith_DnaProblem = b;
        }
    }
}
