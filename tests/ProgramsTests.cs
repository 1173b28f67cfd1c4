using UnityEngine;
using Xunit;

/// <summary>The CD player's programs, the cooling, the overvehicles, the com cards and battles and the return to the
/// past, driven from the game scene's console.</summary>
public class ProgramsTests
{
    /// <summary>The game scene after the onboarding: the console, the city menu and the commands tutorial open, the cooling on.</summary>
    static Play Game() => Play.InGame(() =>
    {
        // No chance: XANA's start-up (left with the commands tutorial) and the DNA faults at virtualisation off.
        SavedPreferences.tutoCommandsFinished.currentValue = 0;
        SavedPreferences.dnaFusion.currentValue = 0;
        SavedPreferences.xanaDnaManipulation.currentValue = 0;
    });

    static void Type(Play play, string command) => play.Do("type " + command, "key Return", "frames 30");

    static string Console() => ActionsF.commandes.graph.aff.text;

    static int Energy => Camps.jeremie.energieMANAGER.tauxACTUEL;

    /// <summary>Transferred, scanned and virtualised at a tower of the mountain.</summary>
    static void Virtualise(Play play, string warrior = "odd", int tower = 3)
    {
        foreach (var command in new[] { "transf", warrior + ".transf", "transf", "link", warrior + ".scan", "virt.montagne." + tower, "virt.exe" })
            play.Do("type " + command, "key Return", "frames 150");
        Assert.True(LyokoGuerrier.getByName(warrior).isVirt());
    }

    /// <summary>Runs frames until the condition holds (at most max).</summary>
    static void Until(Play play, System.Func<bool> condition, int max = 1000)
    {
        for (int i = 0; i < max && !condition(); i++)
            play.Do("frames 1");
        Assert.True(condition());
    }

    [Fact]
    public void CoolingOffThenOnGivesBackItsEnergyBonusOnceItsAnimationEnds()
    {
        using var play = Game();
        int before = Energy;
        Type(play, "cooling");
        Type(play, "cooling.off");
        Assert.False(ActionsF.climSc.etatclim);
        Assert.Equal(before - DepensesEnergetiques.climsc.bonus, Energy);
        Assert.Contains("remaining energy : " + Energy, play.Show());
        // Until the switching animation ends, the cooling cannot be switched back.
        play.Do("type cooling.on", "key Return", "frames 1");
        Assert.Contains(MSG.getWord("inversClim") + " " + MSG.getWord("indispo"), Console());
        play.Do("frames 90");
        Type(play, "cooling.on");
        Assert.True(ActionsF.climSc.etatclim);
        Assert.Equal(before, Energy);
        play.NoError();
    }

    [Fact]
    public void EnergyUpkeepIsRefusedOrCutWhenTheStockRunsShort()
    {
        using var play = Game();
        Type(play, "cooling");
        // Switched off with less than its bonus left, the stock goes below zero and the programs are cut;
        // below its upkeep, it is not switched on.
        Camps.jeremie.energieMANAGER.set(300);
        Type(play, "cooling.off");
        Assert.Equal(-100, Energy);
        Assert.Contains(MSG.getWord("manqueEnergieProgOFF"), Console());
        play.Do("frames 90");
        Camps.jeremie.energieMANAGER.set(50);
        Type(play, "cooling.on");
        Assert.False(ActionsF.climSc.etatclim);
        Assert.Equal(50, Energy);
        Assert.StartsWith("<color=#65727DFF>- " + MSG.getWord("pasAssezEnergie"), Console());
    }

    [Fact]
    public void FirewallLocksTheConsoleUntilItsWindowCloses()
    {
        using var play = Game();
        Type(play, "firewall");
        Assert.Contains("cd prog : " + MSG.getWord("procedure") + " " + MSG.getWord("noinit"), Console());
        Type(play, "cdprog");
        Type(play, "firewall");
        Assert.True(ActionsF.cadenas.isOpen() && ActionsF.cadenas.bloquage);
        Assert.Same(ActionsF.cadenas, GameScene.focusOn);
        Assert.Contains("titre: firewall", play.Show());
        // Locked: Enter runs nothing, the command stays typed.
        Type(play, "kadikeon");
        Assert.True(ActionsF.kadikeon.isOpen());
        Assert.Equal("kadikeon", ActionsF.commandes.graph.commandes.text);
        // Its window closed (its close button), the console has the focus back and runs it.
        play.Do("click firewall.fermer", "frames 30", "key Return", "frames 30");
        Assert.False(ActionsF.cadenas.bloquage);
        Assert.Same(ActionsF.commandes, GameScene.focusOn);
        Assert.False(ActionsF.kadikeon.isOpen());
    }

    [Fact]
    public void ReturnToThePastCountsDownThenResetsAndClosesTheWindows()
    {
        using var play = Game();
        Virtualise(play);
        Type(play, "cdprog");
        Type(play, "rvlp");
        play.Do("frames 30");
        Type(play, "rvlp.10");
        Type(play, "rvlp.exe");
        Assert.True(ActionsF.rvlp.isOpen());
        Assert.False(ActionsF.consoleCode.isOpen());
        Assert.Contains("decomptesec: 0", play.Show());
        int upkeep = DepensesEnergetiques.rvlp.maintien;
        int before = Energy, timelines = EndGameStats.timelineCreated;
        play.Do("frames 1100");
        Assert.Equal(timelines + 1, EndGameStats.timelineCreated);
        Assert.False(VarG.odd.isVirt());
        Assert.False(ActionsF.rvlp.isOpen() || ActionsF.lecteurCD.isOpen() || ActionsF.transition.isOpen());
        Assert.True(ActionsF.commandes.isOpen() && ActionsF.kadikeon.isOpen());
        Assert.Equal(before + upkeep, Energy);
        Assert.False(VarG.modePause);
        Assert.Contains("retour temporel : " + MSG.getWord("procedure") + " " + MSG.getWord("terminer"), Console());
        play.NoError();
    }

    [Fact]
    public void ReturnToThePastTakesFiveToNinetyNineSecondsOnceItsConsoleRuns()
    {
        using var play = Game();
        Type(play, "rvlp.10");
        Assert.StartsWith("<color=#65727DFF>- retour temporel : " + MSG.getWord("procedure") + " " + MSG.getWord("noinit"), Console());
        Type(play, "rvlp");
        play.Do("frames 30");
        Type(play, "rvlp.exe");
        Assert.False(ActionsF.rvlp.isOpen());
        foreach (var wrong in new[] { "4", "100" })
        {
            Type(play, "rvlp." + wrong);
            Assert.StartsWith("<color=#65727DFF>- " + MSG.getWord("valeurIncorrecte"), Console());
        }
        Type(play, "rvlp.5");
        Assert.Equal(5, ActionsF.rvlp.graph.secondes);
        Type(play, "rvlp.99");
        Assert.Equal(99, ActionsF.rvlp.graph.secondes);
        // Typed again, the return is given up.
        Type(play, "rvlp");
        Assert.StartsWith("- retour temporel : " + MSG.getWord("procedure") + " " + MSG.getWord("annuler"), Console());
        Assert.False(ActionsF.consoleCode.isOpen() || ActionsF.rvlp.isOpen());
    }

    [Fact]
    public void EarthCodeTestPassesOnceAelitaIsUpATowerThroughHerComCard()
    {
        using var play = Game();
        Virtualise(play, "aelita", 1);
        Type(play, "cdprog");
        Type(play, "matertest");
        Assert.True(ActionsF.matAelita.isOpen());
        Type(play, "matertest.exe");
        Type(play, "matertest.exe");
        Assert.Contains("<color=#65727DFF>- " + MSG.getWord("testDejaCommencer"), Console());
        play.Do("frames 200");
        Assert.Contains("<color=#B93E41FF>- " + MSG.getWord("erreurMat_generic"), Console());
        Type(play, "matertest");
        Assert.False(ActionsF.matAelita.isOpen());
        // Her card's actions: into the tower beside her, then up it (the button after "get out").
        ActionsComCarte.openFor("aelita");
        play.Do("frames 60", "click principal5.Btn", "frames 30");
        Assert.Contains("txt: " + MSG.getWord("entrerT"), play.Show());
        play.Do("click secondaire0.Btn", "frames 200", "click principal5.Btn", "frames 30", "click secondaire1.Btn", "frames 200");
        Assert.True(VarG.aelita.getGuide().UpTour);
        // Up there, the card's "code earth" runs the test.
        Type(play, "matertest");
        play.Do("click principal5.Btn", "frames 30");
        Assert.Contains("txt: " + MSG.getWord("codeEarth"), play.Show());
        play.Do("click secondaire2.Btn", "frames 200");
        Assert.Contains("codeTerre {tour_sector=1_montagne, territoire=montagne}", Engine.AnalyticsEvents);
        Assert.True(VarG.aelita.isInDevirt());
        play.NoError();
    }

    [Fact]
    public void RebootClosesTheWindowsAndTheLinkThenReopensThemOneByOne()
    {
        using var play = Game();
        Type(play, "cdprog");
        Type(play, "reboot");
        play.Do("frames 60");
        Assert.False(ActionsF.connexionLyoko.etatConnexion);
        Assert.False(ActionsF.commandes.isOpen() || ActionsF.kadikeon.isOpen() || ActionsF.lecteurCD.isOpen());
        play.Do("frames 250");
        Assert.True(ActionsF.connexionLyoko.etatConnexion && ActionsF.reboot.isOpen());
        Assert.False(ActionsF.commandes.isOpen());
        // One window a tick, in the windows' order: the console, the journal, the city menu, then the CD player.
        play.Do("frames 100");
        Assert.True(ActionsF.commandes.isOpen());
        Assert.False(ActionsF.kadikeon.isOpen() || ActionsF.lecteurCD.isOpen());
        play.Do("frames 240");
        Assert.True(ActionsF.kadikeon.isOpen());
        Assert.False(ActionsF.lecteurCD.isOpen());
        play.Do("frames 120");
        Assert.True(ActionsF.lecteurCD.isOpen());
        // Once per return to the past.
        ActionsF.reboot.lancer();
        Assert.True(ActionsF.anomalie0.isOpen());
        play.NoError();
    }

    [Fact]
    public void OverboardIsMaterialisedForOddThenDematerialised()
    {
        using var play = Game();
        Virtualise(play);
        // Ulrich beside him on the overbike.
        Type(play, "link");
        Virtualise(play, "ulrich");
        Type(play, "overbike.ulrich");
        play.Do("frames 60");
        int before = Energy;
        Type(play, "overboard.odd");
        play.Do("frames 60");
        Assert.True(VarG.overboard.isMater());
        Assert.Equal(before - DepensesEnergetiques.overvehicule.maintien, Energy);
        Assert.NotNull(LyokoGuide.getByName("overboard"));
        Assert.Contains("- " + MSG.getWord("Mmater") + " overboard", Console());
        // Odd rides it from his card's actions (the tower, the overbike, then it); the card then lists the sector's
        // other vehicles, not his own.
        ActionsComCarte.openFor("odd");
        play.Do("frames 60", "click principal5.Btn", "frames 30", "click secondaire2.Btn", "frames 100");
        Assert.Equal("overboard", VarG.odd.getGuide().nestedIN.nom);
        play.Do("click principal3.Btn", "frames 30");
        var shown = play.Show();
        Assert.Contains("txt: overbike", shown);
        Assert.DoesNotContain("txt: overboard", shown);
        Type(play, "overboard.demater");
        play.Do("frames 60");
        Assert.False(VarG.overboard.isUsed());
        Assert.Equal(before, Energy);
        Assert.Contains("- " + MSG.getWord("Mdemater") + " overboard", Console());
        play.NoError();
    }

    [Fact]
    public void OddsComCardOpensInABattleWhoseAttacksEndIt()
    {
        using var play = Game();
        Virtualise(play);
        var odd = VarG.odd.getGuide();
        var battle = ActionsF.combat0.graph.combatScene;
        System.Func<bool> oddsTurn = () => battle.currentBattleGuide?.nom == "odd" && !odd.attendsBattleTurn;
        // XANA's monster where Odd stands: they meet, a battle opens and drops Odd's com card.
        var monster = LyokoGuide.create("block", CRDManager.c("odd"), 0, true);
        Until(play, oddsTurn);
        Assert.True(ActionsF.combat0.isOpen() && odd.hasComCarte());
        var shown = play.Show();
        Assert.Contains("titre: com. odd", shown);
        Assert.Contains("txtPV: 100\ntxtAP: 8", shown);
        Assert.Contains("txt: laser arrow X (2)", shown);
        // A laser arrow at the monster, from the card's menus, its target clicked while the QTE gauge is good: a
        // double blow; the monster answers; the next one, clicked at once, is a plain blow.
        play.Do("click principal0.Btn", "frames 40");
        Assert.Contains("txt: " + MSG.getName("block"), play.Show());
        play.Do("click secondaire0.Btn");
        Until(play, oddsTurn);
        Assert.True(odd.PV < 100);
        int critical = 100 - monster.PV;
        play.Do("click principal0.Btn", "frames 10", "click secondaire0.Btn");
        Until(play, oddsTurn);
        Assert.Equal(critical, 2 * (100 - critical - monster.PV));
        while (!monster.recyclable)
        {
            play.Do("click principal0.Btn", "frames 10", "click secondaire0.Btn");
            Until(play, () => monster.recyclable || oddsTurn());
        }
        play.Do("frames 30");
        Assert.False(ActionsF.combat0.isOpen() || odd.en_combatEnCours);
        Assert.True(VarG.odd.isVirt());
        Assert.Contains("txt: monsters", play.Show());
        play.NoError();
    }

    [Fact]
    public void BattleTurnsAlternateAndALapsedTurnDefendsAgainstHalfTheBlow()
    {
        using var play = Game();
        Virtualise(play);
        var odd = VarG.odd.getGuide();
        var battle = ActionsF.combat0.graph.combatScene;
        var monster = LyokoGuide.create("kankrelat", CRDManager.c("odd"), 0, true);
        // With no AP the monster never picks its powerful blow (a 30% chance otherwise).
        monster.AP = 0;
        System.Func<string> turn = () => battle.currentBattleGuide?.nom;
        // The one who met the other plays first; letting the time run out, Odd defends.
        Until(play, () => turn() == "odd");
        Until(play, () => turn() == "kankrelat");
        Assert.True(odd.ModeDefense);
        int pv = odd.PV;
        Until(play, () => turn() == "odd");
        int defended = pv - odd.PV;
        Assert.False(odd.ModeDefense);
        play.Do("frames 10", "click principal0.Btn", "frames 20", "click secondaire0.Btn");
        Until(play, () => turn() == "kankrelat");
        Assert.True(monster.PV < 100);
        pv = odd.PV;
        Until(play, () => turn() == "odd");
        // Damage is rounded down: the defended blow is the whole blow halved.
        Assert.Equal(defended, (pv - odd.PV) / 2);
    }

    [Fact]
    public void MistakesAreAnsweredWithTheCodesMessages()
    {
        using var play = Game();
        Type(play, "odd.recharge");
        Assert.StartsWith("<color=#65727DFF>- Odd " + MSG.getWord("pasVirt"), Console());
        Type(play, "overboard.odd");
        Assert.StartsWith("- odd " + MSG.getWord("pasVirt") + ", overboard " + MSG.getWord("pasMater"), Console());
        Virtualise(play);
        int energy = Energy;
        Camps.jeremie.energieMANAGER.set(50);
        Type(play, "overbike.odd");
        Assert.StartsWith("<color=#65727DFF>- " + MSG.getWord("pasAssezEnergie"), Console());
        Camps.jeremie.energieMANAGER.set(energy);
        Type(play, "overboard.odd");
        Type(play, "overboard.odd");
        Assert.Contains("overboard " + MSG.getWord("deja"), Console().Split('\n')[0]);
        // The laser arrows reload once a virtualisation.
        Type(play, "odd.recharge");
        Assert.True(ActionsF.flecheLaser.isOpen());
        play.Do("frames 150");
        Assert.False(ActionsF.flecheLaser.isOpen());
        Type(play, "odd.recharge");
        Assert.StartsWith("<color=#65727DFF>- " + MSG.getWord("uneSeuleRechargeFleches"), Console());
        play.NoError();
    }

    [Fact]
    public void AelitasCloneAppearsWhereSheIsAndEndsWhenItsStabilityRunsOut()
    {
        using var play = Game();
        Virtualise(play, "aelita");
        Type(play, "cdprog");
        // A second press on the program closes its window; the third, in Clone, opens it again.
        play.Do("click FLecteurCDPrefab.clicProgramme " + (int)ProgramsTypes.cloneaelita, "frames 30", "click FLecteurCDPrefab.clicProgramme " + (int)ProgramsTypes.cloneaelita, "frames 30");
        Assert.False(ActionsF.clonageLG.isOpen());
        Clone(play);
        // It lands on one of the spots around her.
        Assert.Equal(4f, Vector3.Distance(VarG.aelita.getGuide().transform.position, LyokoGuide.getByName("clone_aelita").transform.position), 3);
        Assert.StartsWith("- " + MSG.getWord("cloneCreate"), Console());
        int energy = Energy;
        play.Do("click FClonageLGPrefab.clicDeplacement");
        Assert.True(ActionsF.clonageLG.deplacementAuto);
        Assert.Equal(energy - DepensesEnergetiques.iaClone.maintien, Energy);
        Assert.StartsWith("- clone's automatic movement enabled", Console());
        // A second press turns it off and gives the energy back; a third turns it on again.
        play.Do("click FClonageLGPrefab.clicDeplacement");
        Assert.False(ActionsF.clonageLG.deplacementAuto);
        Assert.Equal(energy, Energy);
        play.Do("click FClonageLGPrefab.clicDeplacement");
        Assert.True(ActionsF.clonageLG.deplacementAuto);
        // Its stability loses a hundredth every 16 frames.
        play.Do("frames 1500");
        Assert.True(ActionsF.clonageLG.isOpen());
        play.Do("frames 200");
        Assert.Null(LyokoGuide.getByName("clone_aelita"));
        Assert.False(ActionsF.clonageLG.isOpen());
        Assert.Equal(ProgramsTypes.nothing, ActionsF.lecteurCD.programSelected);
        Assert.StartsWith("- " + MSG.getWord("cloneTempsEcouler"), Console());
        Assert.False(ActionsF.clonageLG.deplacementAuto);
        Assert.Equal(energy, Energy);
        // The firewall from the player: a second press closes it.
        play.Do("click FLecteurCDPrefab.clicProgramme " + (int)ProgramsTypes.firewall, "frames 30");
        Assert.True(ActionsF.cadenas.isOpen());
        play.Do("click FLecteurCDPrefab.clicProgramme " + (int)ProgramsTypes.firewall, "frames 30");
        Assert.False(ActionsF.cadenas.isOpen());
    }

    /// <summary>The CD player's clone program (the player open), then the clone window's confirm button.</summary>
    static void Clone(Play play)
    {
        play.Do("click FLecteurCDPrefab.clicProgramme " + (int)ProgramsTypes.cloneaelita, "frames 30", "click FClonageLGPrefab.clicConfirmer");
        Assert.NotNull(LyokoGuide.getByName("clone_aelita"));
    }

    [Fact]
    public void ACloneAliveEndsWithAReturnToThePastAMonsterOrTheGame()
    {
        using var play = Game();
        Virtualise(play, "aelita");
        Type(play, "cdprog");
        Clone(play);
        Type(play, "rvlp");
        play.Do("frames 30");
        Type(play, "rvlp.10");
        Type(play, "rvlp.exe");
        play.Do("frames 1100");
        Assert.Null(LyokoGuide.getByName("clone_aelita"));
        // A monster that meets the clone, Aelita gone, ends it at once.
        Virtualise(play, "aelita");
        Type(play, "cdprog");
        Clone(play);
        foreach (var command in new[] { "aelita.devirt", "devirt.exe" })
            play.Do("type " + command, "key Return", "frames 150");
        LyokoGuide.create("block", CRDManager.c(LyokoGuide.getByName("clone_aelita")), 0, true);
        Until(play, () => LyokoGuide.getByName("clone_aelita") == null);
        Assert.False(ActionsF.clonageLG.isOpen());
        // Alive when the game ends (the link window closed, as Virtualise opens it): the restart from Results
        // finds nothing left of it.
        Type(play, "link");
        Virtualise(play, "aelita");
        Clone(play);
        Type(play, "quit");
        play.Do("frames 300", "click Results.btnToRestart", "frames 120", "key Escape", "frames 400");
        Assert.True(GameScene.initEnd);
        Assert.Null(LyokoGuide.getByName("clone_aelita"));
        Assert.DoesNotContain("Exception", play.Log.ToString());
    }
}
