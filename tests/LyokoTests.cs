/*
 * Tests Lyoko procedures through the console. Game starts the scene with the preferences that
 * remove chance, and with the virtual-core link connecting at start-up when asked. Type sends each
 * command with 70 frames to settle, Console reads the console text, and W gives a translated word,
 * so expected messages match in any language. TransferAndScan puts warriors through transfer, link
 * window and scan in the order the game requires. The virtualisation tests then check each guide's
 * territory and position, the energy reserve and the end-game counters, which are read before each
 * action so that only their change is asserted.
 */
using UnityEngine;
using Xunit;

public class LyokoTests
{
    /// <summary>The game scene after the onboarding (console open, Lyoko link up at start-up), with no chance
    /// element: the commands tutorial left unread (so XANA's start-up, afterTutoCommandsMin, does not run) and the
    /// random DNA faults at virtualisation off.</summary>
    static Play Game(bool virtualCore = false) => Play.InGame(() =>
    {
        SavedPreferences.tutoCommandsFinished.currentValue = 0;
        SavedPreferences.dnaFusion.currentValue = 0;
        SavedPreferences.xanaDnaManipulation.currentValue = 0;
        // With virtualCore the virtual-core connection opens at start-up. The link-down test needs
        // it so that dropping the Lyoko link can close it too.
        SavedPreferences.autoConnexionCoeurVirtuel.currentValue = virtualCore ? 1 : 0;
    });

    static void Type(Play play, params string[] commands)
    {
        // Commands run in order, each with 70 frames. A later command therefore sees the windows
        // that the earlier ones opened or closed.
        foreach (var command in commands)
            play.Do("type " + command, "key Return", "frames 70");
    }

    static string Console() => ActionsF.commandes.graph.aff.text;

    static string W(string word) => MSG.getWord(word);

    /// <summary>Transfers the warriors to the scanners, opens the link window and scans them.</summary>
    static void TransferAndScan(Play play, params string[] warriors)
    {
        // transf opens the transfer window before the per-warrior transfers. Typing transf again
        // closes it, then link opens the link window where the scans run.
        Type(play, "transf");
        foreach (var w in warriors) Type(play, w + ".transf");
        Type(play, "transf", "link");
        // A scan runs two seconds (its clip's EndAnimScan), and the next waits for it.
        foreach (var w in warriors) { Type(play, w + ".scan"); play.Do("frames 60"); }
    }

    [Fact]
    public void LinkDownClosesTheWindowsThatNeedItAndComesBack()
    {
        using var play = Game(virtualCore: true);
        // Energy is read while both links are up. tauxACTUEL rises by a connection's maintien when
        // that connection is released, which is how the expected sums below are built.
        int energy = Camps.jeremie.energieMANAGER.tauxACTUEL;
        Type(play, "link", "lyokoconnect");
        Assert.True(ActionsF.transition.isOpen() && ActionsF.connexionCoeurVirtuel.isOpen());

        // Dropping the link closes the link and virtual-core windows, then link and transf are
        // refused because they need it. Both upkeeps, Lyoko's and Carthage's, come back to the
        // reserve.
        Type(play, "lyokoconnect.off", "link", "transf");
        Assert.False(ActionsF.connexionLyoko.etatConnexion);
        Assert.False(ActionsF.transition.isOpen() || ActionsF.connexionCoeurVirtuel.isOpen());
        Assert.Equal(energy + DepensesEnergetiques.connexionLyoko.maintien + DepensesEnergetiques.connexionCarthage.maintien,
            Camps.jeremie.energieMANAGER.tauxACTUEL);
        Assert.Contains(W("connexionLyoko") + " " + W("desactiv"), Console());
        Assert.Contains(W("fermeAutoFconnexioncvLink"), Console());
        Assert.Contains(W("connexionLyokoNeeded"), Console());
        Assert.Contains(W("indispo") + " " + W("connexionLyoko") + " " + W("noinit"), Console());

        // An attempt called off before its tiles complete gives its energy back.
        Type(play, "lyokoconnect.on", "lyokoconnect.off");
        Assert.False(ActionsF.connexionLyoko.etatConnexion);
        Assert.Equal(energy + DepensesEnergetiques.connexionLyoko.maintien + DepensesEnergetiques.connexionCarthage.maintien,
            Camps.jeremie.energieMANAGER.tauxACTUEL);

        // The seven tiles complete one every half second, then the link is up and its energy reserved again.
        Type(play, "lyokoconnect.on");
        // The link is not up right after lyokoconnect.on. The 200 frames cover seven tiles at half
        // a second each.
        Assert.False(ActionsF.connexionLyoko.etatConnexion);
        play.Do("frames 200");
        Assert.True(ActionsF.connexionLyoko.etatConnexion);
        Assert.Contains(W("connexionLyoko") + " " + W("terminer"), Console());
        // Once the link is back, only the Lyoko upkeep is reserved again, so Carthage's upkeep
        // stays in the reserve.
        Assert.Equal(energy + DepensesEnergetiques.connexionCarthage.maintien, Camps.jeremie.energieMANAGER.tauxACTUEL);
        play.NoError();
    }

    [Fact]
    public void OddIsVirtualisedAtTheMountainsThirdTowerAndBroughtBack()
    {
        using var play = Game();
        int virts = EndGameStats.nbVirt;
        TransferAndScan(play, "odd");
        // Tower 3 in the command is listeTours[2], and Odd's guide must land between 1 and 10
        // units from it.
        Type(play, "virt.montagne.3", "virt.exe");
        var shown = play.Show();
        Assert.Contains("nomCRD2: " + VarG.montagne.getNomTraduit() + " " + W("tour") + " 3", shown);
        Type(play, "vmap.odd");
        Assert.Contains("nomTarget: odd", play.Show());
        Assert.True(VarG.odd.isVirt());
        Assert.Equal(VarG.montagne, VarG.odd.getGuide().getTerritoire());
        Assert.InRange(Vector3.Distance(VarG.montagne.listeTours[2].transform.position, VarG.odd.getGuide().transform.position), 1f, 10f);
        Assert.Equal(virts + 1, EndGameStats.nbVirt);
        // A virtualised warrior no longer holds a scanner, and devirtualisation does not give one
        // back.
        Assert.Null(Scanner.getScannerByName("odd"));

        Type(play, "odd.devirt", "devirt.exe");
        Assert.False(VarG.odd.isVirt() || VarG.odd.isInDevirt());
        Assert.Equal(WorldType.factory, VarG.odd.world);
        Assert.Null(Scanner.getScannerByName("odd"));
        Assert.Contains("devirt : odd", Console());
        play.NoError();
    }

    [Fact]
    public void TwoWarriorsArriveTogetherAtTheCoordinatesAndAThirdJoinsOne()
    {
        using var play = Game();
        int virts = EndGameStats.nbVirt;
        TransferAndScan(play, "odd", "yumi");
        // The command's two numbers become x and z of the target, and y is set to 5. Both warriors
        // share exactly this position.
        Type(play, "virt.desert.100.-50", "virt.exe");
        play.Do("frames 100");
        Assert.Contains("crdX: 100", play.Show());
        foreach (var lg in new[] { VarG.odd, VarG.yumi })
        {
            Assert.Equal(VarG.desert, lg.getGuide().getTerritoire());
            Assert.Equal(new Vector3(100, 5, -50), lg.getGuide().getPosToVirt());
        }
        Assert.Equal(virts + 2, EndGameStats.nbVirt);

        // Ulrich then joins Odd wherever Odd is (the transfer bar waits for the link window to close).
        Type(play, "link");
        // Typing link closes the link window, so the new transfer can go through.
        TransferAndScan(play, "ulrich");
        Type(play, "virt.odd", "virt.exe");
        // Naming Odd instead of a sector sends Ulrich to Odd's territory.
        Assert.Equal(VarG.desert, VarG.ulrich.getGuide().getTerritoire());
        play.NoError();
    }

    [Fact]
    public void ScannersWindowPowersTheSelectedScannersAndTransfersUseTheFreeOnes()
    {
        using var play = Game();
        int energy = Camps.jeremie.energieMANAGER.tauxACTUEL;
        // scanners.2 selects the scanner at index 1, and off cuts its power, which frees its
        // upkeep into the reserve.
        Type(play, "scanners", "scanners.2", "scanners.off");
        Assert.False(Scanner.getScanner(1).activable);
        Assert.Equal(energy + DepensesEnergetiques.scanner.maintien, Camps.jeremie.energieMANAGER.tauxACTUEL);

        // Odd takes the first scanner, Yumi the third (the second has no power), Ulrich finds none free.
        Type(play, "transf", "odd.transf", "yumi.transf", "ulrich.transf");
        Assert.Equal("odd", Scanner.getScanner(0).id_int);
        Assert.Equal("yumi", Scanner.getScanner(2).id_int);
        Assert.False(VarG.ulrich.isTransf());
        Assert.Contains(W("scanner") + " " + W("indispo"), Console());
        // The transfer bar shows 100% although Ulrich's transfer failed.
        Assert.Contains("pourcentage: 100%", play.Show());

        // on restores the power and reserves the upkeep again, which brings the energy back to its
        // starting value.
        Type(play, "scanners.on");
        Assert.True(Scanner.getScanner(1).activable);
        Assert.Equal(energy, Camps.jeremie.energieMANAGER.tauxACTUEL);
        play.NoError();
    }

    [Fact]
    public void SlotWordsOpenTheLinkWindowOnTheirSlotAndASectorShowsItsCodes()
    {
        using var play = Game();
        // scan opens the link window on slot 0. The sector commands move it to slot 5 with the
        // chosen sector shown.
        Type(play, "scan");
        Assert.True(ActionsF.transition.isOpen());
        Assert.Equal(0, ActionsF.transition.caseAffichee);
        Type(play, "sectors", "sector.banquise");
        Assert.Equal(5, ActionsF.transition.caseAffichee);
        Assert.Equal(VarG.banquise, ActionsF.transition.sectorDisplayed);
        Assert.Contains("nomCRD2: " + W("dispo"), play.Show());
        // devirt selects slot 6 and virt.odd selects slot 8, with Odd as the target stored in
        // gVirtData.
        Type(play, "devirt");
        Assert.Equal(6, ActionsF.transition.caseAffichee);
        Type(play, "virt", "virt.odd");
        Assert.Equal(8, ActionsF.transition.caseAffichee);
        Assert.Equal(VarG.odd, GameScene.gVirtData.lg);
        // virt.stop ends the virtualisation procedure and reports it on the console.
        Type(play, "virt.stop");
        Assert.False(GameScene.gProcedures.virt.isActivated());
        Assert.Contains(GameScene.gProcedures.virt.nom + " : " + W("procedure") + " " + W("terminer"), Console());
        play.NoError();
    }

    [Fact]
    public void DelayedVirtualisationSendsUlrichWhereOddWent()
    {
        using var play = Game();
        int virts = EndGameStats.nbVirtDiff;
        TransferAndScan(play, "odd");
        // Odd goes first, so Ulrich has a warrior to follow. A delay of 5 is refused with the
        // allowed range of 10 to 180, and 10 is then accepted.
        Type(play, "virt.montagne.200.30", "virt.exe", "diffvirt", "ulrich.diffvirt", "diffvirt.5", "diffvirt.10", "diffvirt.exe");
        Assert.Contains(W("countdownDiffVirtImpo") + " 10 & 180", Console());
        Assert.False(VarG.ulrich.isVirt());
        // Ten seconds of countdown, one to confirm, then Ulrich's scan card runs its scan.
        play.Do("frames 1000");
        Assert.True(VarG.ulrich.isVirt());
        Assert.Equal(VarG.odd.getGuide().getTerritoire(), VarG.ulrich.getGuide().getTerritoire());
        Assert.Equal(virts + 1, EndGameStats.nbVirtDiff);
        play.NoError();
    }

    [Fact]
    public void DnaIsAnalysedOnlyInATower()
    {
        using var play = Game();
        TransferAndScan(play, "odd");
        // Outside a tower the first DNA command answers needsAnalyze and analyses nothing. Setting
        // InTour directly lets the next command succeed and show the analysis panel.
        Type(play, "virt.montagne.3", "virt.exe", "odd.adn");
        Assert.False(VarG.odd.dna_analyzed);
        Assert.Contains(W("needsAnalyze"), Console());

        VarG.odd.getGuide().InTour = true;
        Type(play, "odd.dna");
        Assert.True(VarG.odd.dna_analyzed);
        Assert.Contains("odd " + W("dnaAnalyzed"), Console());
        Assert.True(ActionsF.transition.graph.analysisEnsembleObj.activeInHierarchy);
        play.NoError();
    }

    [Fact]
    public void MistakesAreAnsweredWithTheCodesMessages()
    {
        using var play = Game();
        int virts = EndGameStats.nbVirt;
        // Ulrich is sent into the city, which makes his transfer refused as unavailable.
        VarG.ulrich.randomCityTeleport();
        // Lost at the frontier, Yumi is reported in red, and her transfer is answered so.
        VarG.yumi.frontiereGameOver();
        // Each command draws one refusal in turn: commands before their window is open, a second
        // transfer of Odd, Ulrich unavailable, Yumi lost, a transfer answered with indispoVersion,
        // and diffvirt with no reference warrior.
        Type(play, "odd.transf", "odd.scan", "transf", "odd.transf", "odd.transf", "ulrich.transf", "william.transf", "yumi.transf", "transf", "diffvirt", "ulrich.diffvirt");
        Assert.Contains("<color=#B93E41FF>- " + W("lgPerdu"), Console());
        Assert.Contains(W("transfimpo") + " : " + W("lgPerdu"), Console());
        Assert.Contains(GameScene.gProcedures.transf.nom + " : " + W("procedure") + " " + W("noinit"), Console());
        Assert.Contains(GameScene.gProcedures.transition.nom + " : " + W("procedure") + " " + W("noinit"), Console());
        Assert.Contains(W("transfimpo") + " : odd " + W("deja") + " " + W("transferV"), Console());
        Assert.Contains(W("indispo") + ": ulrich " + W("isIndispo"), Console());
        Assert.False(VarG.ulrich.isTransf());
        Assert.Contains(W("indispoVersion"), Console());
        Assert.Contains(W("diffVirtNoRef"), Console());

        // Coordinates must lie strictly within ±1000; an unknown sector is an unknown command.
        Type(play, "virt.montagne.999.-999");
        // 999 is accepted and stored. 1000 and -1000 each give one coordinate error, so there are
        // exactly two matches. virt.nowhere gives commandFalse, and virt.exe fails with noScann
        // because nobody was scanned, so the counter stays unchanged.
        Assert.Equal(999, GameScene.gVirtData.coordonneesX);
        Type(play, "virt.montagne.1000.0", "virt.montagne.0.-1000", "virt.nowhere.3", "virt.exe");
        Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(Console(), W("ErreurCoord") + " " + W("valuesError")).Count);
        Assert.Contains(W("commandFalse"), Console());
        Assert.Contains(W("virtualization") + " " + W("indispo") + ": " + W("noScann"), Console());
        Assert.Equal(virts, EndGameStats.nbVirt);
        play.NoError();
    }
}
