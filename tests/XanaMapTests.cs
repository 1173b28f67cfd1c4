/*
 * Tests XANA's tower activation, the superscan, the virtual map, energy transfers, the crypto code
 * and satellite control, Earth attacks that lead to defeat, and the grouping of tower defenders,
 * each in a custom game built by Game. Game sets the game type and the saved preferences before
 * the scene starts, through the setup callback of Play.InGame, then brings the Lyoko link up with
 * two console commands. Tests type commands with Type, give them a number of frames, and read the
 * answer with Latest. Named and X/Z turn a tower into the form the console takes and the floored
 * coordinates the map and superscan print. Defeat tests push a gauge or counter near its limit,
 * then call Lost, which polls for the Results scene.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class XanaMapTests
{
    /// <summary>A custom game after the tutorials, XANA quiet until told, the console open and the Lyoko link up.</summary>
    static Play Game(params LevelPreference[] on)
    {
        // The game type is set outside the callback, before Play.InGame starts the scene.
        VarG.gameType_Untranslated = "customgame";
        var play = Play.InGame(() =>
        {
            // With the commands tutorial marked done and Earth troubles, XANA's initiative and
            // random monsters set to 0, the tests trigger XANA themselves with the xana command.
            SavedPreferences.tutoCommandsFinished.currentValue = 1;
            SavedPreferences.earthTroubles.currentValue = 0;
            SavedPreferences.xanaInitiativeLevel.currentValue = 0;
            SavedPreferences.xanaRandomMonster.currentValue = 0;
            // Those switched on; XANA's Earth attack is drawn among those given only (none: the default ones).
            if (on.Any(IsAttack))
                foreach (var level in LevelPreference.liste.Where(IsAttack))
                    level.currentValue = 0;
            // If any given preference is an attack, every attack level was cleared just before, so
            // only the given attacks can be drawn; given preferences that are not attacks are only
            // switched on.
            foreach (var level in on) level.currentValue = 1;
        });
        // The link window is opened, then switched on; the frames given let each step finish
        // before the test starts.
        Type(play, "lyokoconnect", 200);
        Type(play, "lyokoconnect.on", 300);
        return play;
    }

    /// <summary>
    /// A preference counts as an attack when its name starts with "xana" and the rest parses as a
    /// TypeAttaque, e.g. "xanaPowerPlantOverload" gives "PowerPlantOverload".
    /// </summary>
    static bool IsAttack(LevelPreference level) => level.nom.StartsWith("xana") && System.Enum.TryParse<TypeAttaque>(level.nom.Substring(4), out _);

    /// <summary>
    /// Thirty frames by default; longer steps such as opening a window pass their own count.
    /// </summary>
    static void Type(Play play, string command, int frames = 30) => play.Do("type " + command, "key Return", "frames " + frames);

    /// <summary>The console's messages, newest first.</summary>
    static string Console() => ActionsF.commandes.graph.aff.text;
    /// <summary>
    /// The first line of the console text is the newest message.
    /// </summary>
    static string Latest() => Console().Split('\n')[0];
    static string Word(string key) => MSG.getWord(key);
    static int Energy => Camps.jeremie.energieMANAGER.tauxACTUEL;
    /// <summary>XANA's tower, as the player names it: territory and number.</summary>
    static Tour XanaTower() => Tour.getByID(Tour.returnActive("xana"));
    /// <summary>
    /// One is added to ID_de_secteur so the name matches the numbering the console takes, as
    /// "desert.3" for listeTours[2] in these tests.
    /// </summary>
    static string Named(Tour t) => t.getTerritoire().Nom + "." + (t.ID_de_secteur + 1);
    /// <summary>Its place in its territory, as the map and the superscan read it.</summary>
    static int X(Tour t) => Mathf.FloorToInt(t.transform.localPosition.x);
    static int Z(Tour t) => Mathf.FloorToInt(t.transform.localPosition.z);

    [Fact]
    public void XanaTakesOneFreeTowerWithItsEnergyAndTheAutoSuperscanFindsIt()
    {
        using var play = Game();
        // A single xana command activates exactly one tower, on an available surface territory.
        Type(play, "xana", 150);
        var t = XanaTower();
        Assert.Single(Tour.getListeToursActives());
        Assert.True(!t.getIndispo() && t.getTerritoire().tType == TerritoireType.surface);
        // XANA's stock drops by one tower upkeep, and the tower's energy profile records that same
        // amount under "xana".
        Assert.Equal(Camps.xana.tauxEnergieInitial - DepensesEnergetiques.tour.maintien, Camps.xana.energieMANAGER.tauxACTUEL);
        Assert.Equal(DepensesEnergetiques.tour.maintien, t.energieProfile.getTauxByName("xana"));
        Assert.Equal("- " + Word("tourActivePar") + " xana " + Word("localisee"), Latest());
        // XANA's sign shows while the link is up; the Earth attack starts when it closes.
        Assert.True(ActionsF.xanaCode.isOpen());
        Assert.Null(t.attaqueTour);
        // After 100 frames the sign window has closed and the Earth attack object exists.
        play.Do("frames 100");
        Assert.False(ActionsF.xanaCode.isOpen());
        Assert.NotNull(t.attaqueTour);
        Assert.True(ActionsF.xanaTerrestre.isOpen());
        // One tower at a time.
        Type(play, "xana");
        Assert.Contains(Word("tourutilisee"), Latest());
        Assert.Single(Tour.getListeToursActives());
        // XANA's watch sends monsters to defend it.
        play.Do("frames 200");
        Assert.True(LyokoGuide.getTotalLG_DefendantTour(t.ID_universel, LgTypes.Monstre, CampEnum.xana) > 0);
        play.NoError();
    }

    [Fact]
    public void DefendersOfOneTowerGroupButAGroupJoinsNoOther()
    {
        using var play = Game();
        // XANA's defenders of one tower gather: a lone one joins another lone one, never a group.
        var t = VarG.montagne.listeTours[2];
        // Both are ordered to defend the same mountain tower; after 100 frames neither has joined
        // the other.
        var group = LyokoGuide.create("block", CRDManager.c("montagne", 3), 1, false);
        var loner = LyokoGuide.create("block", CRDManager.c("montagne", 3), 0, false);
        group.ordonnerDefenseTour(t.ID_universel);
        loner.ordonnerDefenseTour(t.ID_universel);
        play.Do("frames 100");
        Assert.Null(group.nestedIN);
        Assert.Empty(loner.nestedLG);
        // A second one created the same way is ordered to the same tower.
        var second = LyokoGuide.create("block", CRDManager.c("montagne", 3), 0, false);
        second.ordonnerDefenseTour(t.ID_universel);
        play.Do("frames 100");
        // Either of the two may be nested in the other; both count.
        Assert.True(second.nestedIN == loner || loner.nestedIN == second);
        play.NoError();
    }

    [Fact]
    public void AStartUpAttackTakesATowerAtOnceAndTheLinkFindsIt()
    {
        // No xana command is typed: with the start-up attack on, the tower is active as soon as
        // Game returns.
        using var play = Game(SavedPreferences.xanaAttackOnStartup, SavedPreferences.xanaHumanXanatif);
        var t = XanaTower();
        Assert.True(t.attaqueTour.isSpectre);
        Assert.False(ActionsF.xanaCode.isOpen());
        // The superscan already shows that tower without being typed.
        Assert.Equal(t.ID_universel, ActionsF.superscan.IDUniv_tour_aff);
        Assert.Contains("- " + Word("tourActivePar") + " xana " + Word("localisee"), Console());
        play.NoError();
    }

    [Fact]
    public void SuperscanShowsXanasTowerItsSectorAndPlace()
    {
        using var play = Game();
        Type(play, "xana", 200);
        var t = XanaTower();
        // Typed once here, the superscan window is not open afterwards and superscan.xana answers
        // noinit; the next two commands open it and show XANA's tower.
        Type(play, "superscan");
        Assert.False(ActionsF.superscan.isOpen());
        Type(play, "superscan.xana");
        Assert.Contains(Word("noinit"), Latest());
        Type(play, "superscan", 200);
        Type(play, "superscan.xana", 200);
        var shown = play.Show();
        // Sector type, then the sector number plus one in two digits, e.g. ID 2 prints "03".
        Assert.Contains($"territoire_monde: {t.type_secteur}:{t.ID_de_secteur + 1:00}:", shown);
        // X and Y are floored and printed with four digits.
        Assert.Contains($"coordonnees: {X(t):0000} | {Mathf.FloorToInt(t.transform.localPosition.y):0000}", shown);
        Assert.Contains(Word("controle") + ": xana", shown);
        Assert.Equal(t.ID_universel, ActionsF.superscan.IDUniv_tour_aff);
        // Located on the map from the superscan.
        Type(play, "superscan.vmap", 300);
        Assert.Equal(t.getTerritoire(), ActionsF.carteVirtuelle.secteurAff);
        Assert.Equal(t.transform, ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget);
        // A tower the code does not know, and one whose inhibitors need Jérémie's control.
        Type(play, "superscan." + t.getTerritoire().Nom + ".11");
        Assert.Contains(Word("valeurIncorrecte"), Latest());
        Type(play, "superscan.foret.1");
        Assert.Contains(Word("valeurIncorrecte"), Latest());
        Assert.Equal(t.ID_universel, ActionsF.superscan.IDUniv_tour_aff);
        // Inhibitors are refused here because no tower is activated by Jérémie.
        Type(play, "superscan.inhib");
        Assert.Contains(Word("towerActivationNeeded"), Latest());
        play.NoError();
    }

    [Fact]
    public void VirtualMapLocatesATowerAndPrintsItsCoordinates()
    {
        using var play = Game();
        Type(play, "xana", 200);
        var t = XanaTower();
        Type(play, "vmap.crd");
        Assert.Contains(Word("indispo"), Latest());
        Type(play, "vmap", 100);
        Assert.Contains(Word("nosectordisplay"), Latest());
        // Locating takes longer, hence 400 frames; the printed coordinates are the floored X and
        // Z.
        Type(play, "vmap." + Named(t), 400);
        var shown = play.Show();
        Assert.Contains($"crdX: {X(t)}\ncrdZ: {Z(t)}\n", shown);
        Assert.Equal("- " + Word("localTerm"), Latest());
        Assert.Equal(t.getTerritoire(), ActionsF.carteVirtuelle.secteurAff);
        Type(play, "vmap.crd.print");
        Assert.Equal($"- {Word("crd")} {t.getTerritoire().getNomTraduit()} : {X(t)} {Z(t)}", Latest());
        // A point given by its coordinates on the ground.
        Type(play, "vmap.desert.-40.25", 400);
        Type(play, "vmap.crd.print");
        Assert.Equal($"- {Word("crd")} {VarG.desert.getNomTraduit()} : -40 25", Latest());
        // A warrior still on Earth cannot be located.
        Type(play, "vmap.odd", 100);
        Assert.True(ActionsF.anomalie0.isOpen());
        Type(play, "legend");
        Assert.True(ActionsF.legend.isOpen());
        play.NoError();
    }

    [Fact]
    public void EnergySentToATowerGivesItToJeremieAndTheStatisticsShowIt()
    {
        using var play = Game();
        int before = Energy;
        // Before the energy window is open, the command is unavailable.
        Type(play, "energy.desert.3");
        Assert.Contains(Word("indispo"), Latest());
        Type(play, "energy", 100);
        Type(play, "energy.desert.3");
        Assert.Equal("- " + Word("configTransfertTour") + " 3", Latest());
        Type(play, "energy.send", 100);
        var t = VarG.desert.listeTours[2];
        Assert.True(t.isActivatedBy("jeremie"));
        // The tower upkeep moves from Jérémie's stock into the tower's profile under "jeremie".
        Assert.Equal(before - DepensesEnergetiques.tour.maintien, Energy);
        Assert.Equal(DepensesEnergetiques.tour.maintien, t.energieProfile.getTauxByName("jeremie"));
        // The green bar is the remaining energy over maxE, computed in float.
        Assert.Equal((float)Energy / ActionsF.energieTransfert.maxE, ActionsF.energieTransfert.graph.barreVerte.fillAmount);
        Type(play, "energystat", 100);
        var shown = play.Show();
        Assert.Contains(Word("energieRestante") + " : " + Energy, shown);
        // The statistics list the tower by ID_universel plus one.
        Assert.Contains("tour " + (t.ID_universel + 1) + "\n", ActionsF.energieStat.graph.blocEnergieUse.nomsLISTEtxt.text);
        // Extracted, the energy comes back and the tower is free again.
        Type(play, "energy.extract");
        Assert.Equal(before, Energy);
        Assert.True(t.isActivatedBy("lyoko"));
        // Mistakes: a tower number out of range, too little energy.
        Type(play, "energy.desert.0");
        Assert.Contains(Word("valeurIncorrecte"), Latest());
        // With 50 left, sending is refused and the tower stays free.
        Camps.jeremie.energieMANAGER.set(50);
        Type(play, "energy.send");
        Assert.Contains(Word("pasAssezEnergie"), Latest());
        Assert.True(t.isActivatedBy("lyoko"));
        play.NoError();
    }

    [Fact]
    public void TheCrackedCodeUnlocksTheSatellitesAWrongOneIsRefused()
    {
        using var play = Game();
        Type(play, "crypto", 100);
        // The satellites cannot be chosen as a target before their control window is open.
        Type(play, "crypto.sat");
        Assert.Contains(Word("controleSatPasOuvert"), Latest());
        Type(play, "sat", 100);
        Assert.True(ActionsF.satControl.isOpen());
        // Before the code is cracked, choosing a satellite is unavailable.
        Type(play, "sat.653");
        Assert.Contains(Word("indispo"), Latest());
        Type(play, "crypto.sat");
        int energy = Energy;
        // A wrong code is refused, opens the anomaly window and leaves the control locked.
        Type(play, "crypto.12345", 60);
        Assert.Contains(Word("valeurIncorrecte"), Latest());
        Assert.True(ActionsF.anomalie0.isOpen());
        Assert.False(ActionsF.satControl.debloquage);
        // The right code unlocks it and gives back the cryptoSmasher upkeep taken when crypto
        // opened.
        Type(play, "crypto.50618");
        Assert.True(ActionsF.satControl.debloquage);
        Assert.Equal(energy + DepensesEnergetiques.cryptoSmasher.maintien, Energy);
        Type(play, "crypto.sat");
        Assert.Contains(Word("controleSatDejaDebloq"), Latest());
        // Unlocked, a satellite is chosen by name and its meteor's countdown planned.
        Type(play, "sat.155", 100);
        Assert.Equal("- sat selection : VG155", Latest());
        Assert.True(ActionsF.satPlanif.isOpen());
        var m = Meteore.liste[0];
        // Minutes in two digits; the float seconds are truncated, then printed in two digits.
        Assert.Contains($"decompte: {m.comptereboursminute:00}:{(int)m.comptereboursseconde:00}", play.Show());
        Type(play, "web", 60);
        Assert.True(ActionsF.satWeb.isOpen());
        play.NoError();
    }

    /// <summary>Runs frames until the game is lost and the results show.</summary>
    static void Lost(Play play)
    {
        // At most 60 steps of 30 frames, 1800 frames, before the check fails.
        for (int i = 0; i < 60 && SceneManager.GetActiveScene().name != "Results"; i++)
            play.Do("frames 30");
        Assert.Equal("Results", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void EarthAttackDamageLeadsToTheLastChanceThenToDefeat()
    {
        // Only the human-xanatif attack is on, so the attack is a spectre of one of four types.
        using var play = Game(SavedPreferences.xanaHumanXanatif);
        Type(play, "xana", 300);
        var attack = XanaTower().attaqueTour;
        Assert.True(attack.isSpectre);
        Assert.Contains(attack.typeAttaque, new[] { TypeAttaque.MIB, TypeAttaque.Teacher, TypeAttaque.Student, TypeAttaque.Criminal });
        // XANA pays both the tower upkeep and the spectre upkeep.
        Assert.Equal(Camps.xana.tauxEnergieInitial - DepensesEnergetiques.tour.maintien - DepensesEnergetiques.spectreTerrestre.maintien, Camps.xana.energieMANAGER.tauxACTUEL);
        Assert.True(VarG.scFrance.seuilDegats > 0);
        Assert.Contains(attack.GetNom() + ": \n <size=20><i>" + attack.GetEtatNom(), ActionsF.xanaTerrestre.graph.TXT.text);
        // Jérémie cannot take XANA's tower without Aelita in it.
        Type(play, "energy", 100);
        // Named gives the console form of XANA's tower; without Aelita in it, the transfer is
        // refused.
        Type(play, "energy." + Named(XanaTower()));
        Type(play, "energy.send");
        Assert.Contains(Word("tour_control_SansAelita"), Latest());
        // At 100 the last chance counts down a minute, then the game is lost.
        VarG.scFrance.seuilDegats = 99.999f;
        play.Do("frames 20");
        Assert.True(attack.recyclable);
        Assert.Contains("crbSec: 60", play.Show());
        play.NoError();
        // With its seconds set to 0, the last chance ends and the game is lost.
        ActionsF.xanaTerrestre.cR_secondes = 0;
        Lost(play);
    }

    [Fact]
    public void PowerPlantOverloadFillsTheGaugeUntilItExplodes()
    {
        using var play = Game(SavedPreferences.xanaPowerPlantOverload);
        Type(play, "xana", 300);
        Assert.Equal(TypeAttaque.PowerPlantOverload, XanaTower().attaqueTour.typeAttaque);
        // The charge timer runs as soon as the attack starts, before the power plant window is
        // opened.
        Assert.True(ActionsF.reseauElectrique.T_charge.IsRunning());
        Type(play, "cmap", 100);
        Type(play, "cmap.powerplant", 100);
        Assert.True(ActionsF.reseauElectrique.isOpen());
        play.Do("frames 600");
        // After 600 frames the gauge reads 01.
        Assert.Contains("chargeTXT: 01", play.Show());
        play.NoError();
        // From 99 the next charge ends the game.
        ActionsF.reseauElectrique.decompte = 99;
        Lost(play);
    }

    [Fact]
    public void MeteorsCountDownAndOnlyTheOneAimedAtTheFactoryEndsTheGame()
    {
        using var play = Game(SavedPreferences.xanaMeteore);
        Type(play, "xana", 300);
        // m1 is aimed at target 0 and starts at minute 15 minus 1, 14.
        Assert.Equal(0u, Meteore.m1.cibleID);
        Assert.Equal(15 - 1, Meteore.m1.departMinute);
        Type(play, "sat", 60);
        Assert.Contains("VGtext: VG747", play.Show());
        // Seconds run out, a minute is borrowed.
        Meteore.m2.comptereboursminute = 1;
        Meteore.m2.comptereboursseconde = 0.5f;
        play.Do("frames 60");
        Assert.Equal(0, Meteore.m2.comptereboursminute);
        Assert.InRange(Meteore.m2.comptereboursseconde, 59f, 60f);
        // A meteor aimed elsewhere is only reset when it arrives.
        Meteore.m2.comptereboursminute = 0;
        Meteore.m2.comptereboursseconde = 0.5f;
        play.Do("frames 60");
        Assert.Equal(90, Meteore.m2.comptereboursminute);
        // So is one whose start the difficulty took below zero minutes.
        Meteore.m2.departMinute = -1;
        Meteore.m2.comptereboursminute = -1;
        Meteore.m2.comptereboursseconde = 0.5f;
        play.Do("frames 60");
        Assert.Equal(90, Meteore.m2.comptereboursminute);
        Assert.Equal("GameScene", SceneManager.GetActiveScene().name);
        play.NoError();
        // m1 reaching zero ends the game.
        Meteore.m1.comptereboursminute = 0;
        Meteore.m1.comptereboursseconde = 0.5f;
        Lost(play);
    }

    [Fact]
    public void InhibitorsOfJeremiesTowerAreUnlockedByTheCrackedCode()
    {
        using var play = Game();
        // Energy sent to the tower the superscan shows.
        Type(play, "superscan.desert.3", 200);
        Type(play, "energy", 100);
        Type(play, "energy.superscan");
        Type(play, "energy.send", 60);
        var t = VarG.desert.listeTours[2];
        Assert.True(t.isActivatedBy("jeremie"));
        // The inhibitors window opens for the tower Jérémie now holds.
        Type(play, "superscan.inhib", 60);
        Assert.True(ActionsF.inhibiteurs.isOpen());
        Assert.Equal(t, ActionsF.inhibiteurs.t);
        Type(play, "crypto", 100);
        Type(play, "crypto.inhib");
        // Entered through crypto.inhib, the code turns that tower's inhibitors off and closes
        // their window.
        Type(play, "crypto.50618", 60);
        Assert.False(t.inhbiteursActifs);
        Assert.False(ActionsF.inhibiteurs.isOpen());
        Assert.Contains(MSG.getWName("inhibitors") + ": off", play.Show());
        play.NoError();
    }

    [Fact]
    public void AelitasVisualFollowsHerOnceVirtualised()
    {
        using var play = Game();
        // Aelita is transferred, scanned and virtualised at desert tower 3.
        foreach (var command in new[] { "transf", "aelita.transf", "transf", "link", "aelita.scan", "virt.desert.3", "virt.exe" })
            Type(play, command, 150);
        Assert.True(VarG.aelita.isVirt());
        // Debug is on only while visuel is typed and entered; the 100 frames that follow run with
        // it off.
        VarG.debug = true;
        play.Do("type visuel", "key Return");
        VarG.debug = false;
        play.Do("frames 100");
        // The visual window is open, active and bound to Aelita's guide.
        Assert.True(ActionsF.visuelUHD.isOpen());
        Assert.True(ActionsF.visuelUHD.actif);
        Assert.Equal(VarG.aelita.getGuide(), ActionsF.visuelUHD.g);
        Assert.Contains("titre: " + MSG.getWName("visuelAelita"), play.Show());
        play.NoError();
    }
}
