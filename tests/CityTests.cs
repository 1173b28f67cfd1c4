/*
 * Drives the game scene through its console with xUnit facts. Each test runs inside InGame, which
 * sets the game type, starts a Play session in the chosen language and always resets the game
 * afterwards. Commands go through Type, which types a line, presses Return, waits some frames and
 * returns the scene's text dump from Show. Assertions read that dump, the static windows in
 * ActionsF and the warriors in VarG. Those statics outlive a test, so the reset in InGame is what
 * lets the next test start from the same state.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The city menu and map, the phone, the television, the journals, help and search, the error pop-ups and
/// the minor windows, driven from the game scene's console.</summary>
public class CityTests
{
    /// <summary>Runs a test in the game scene after the onboarding: the console and the city menu open at start-up,
    /// the commands tutorial still to be read. The game is left as the player leaves it (RAZ), so the next one starts
    /// clean in this process.</summary>
    static void InGame(Action<Play> test, int langage = 0)
    {
        // The game type is set before Play.InGame builds the scene. The lambda sets the language
        // preference during start-up, so a test can pass langage 3 and get that language's pages.
        VarG.gameType_Untranslated = "customgame";
        using var play = Play.InGame(() => SavedPreferences.langageID.currentValue = langage);
        // The reset is in finally, so a failing assertion still leaves the statics as a player's
        // restart would. It runs before the using declaration disposes the session at the end of
        // the method.
        try { test(play); }
        finally { RAZ.by_restart(); }
    }

    /// <summary>
    /// The dump is taken after the wait, so it shows what the command produced. Callers pass longer
    /// waits where a search or an animation must finish first.
    /// </summary>
    static string Type(Play play, string command, int frames = 30)
    {
        play.Do("type " + command, "key Return", "frames " + frames);
        return play.Show();
    }

    [Fact]
    public void CityMenuOpensTheMapThatLocatesTheWarriorsPhones() => InGame(play =>
    {
        // The city menu is already open at start-up. Typing its name once closes it and typing it
        // again reopens it, so the command toggles the window.
        Assert.Contains("titre: kadikeon", play.Show());
        Assert.DoesNotContain("titre: kadikeon", Type(play, "kadikeon"));
        Assert.Contains("titre: kadikeon", Type(play, "kadikeon"));
        // The menu's second button is refused, and the console shows the indispoVersion word.
        play.Do("click kadikeon_btn1.Btn");
        Assert.Contains(MSG.getWord("indispoVersion"), ActionsF.commandes.graph.aff.text);

        // The first button opens the city map. The phone search needs 240 frames for every
        // portrait to arrive.
        play.Do("click kadikeon_btn0.Btn", "frames 30");
        Assert.Contains("titre: city map", play.Show());
        var shown = Type(play, "cmap.phones", 240);
        Assert.Contains("phone research : proc. initialized", shown);
        // Each portrait carries the warrior it locates. The expected array fixes the list order,
        // and every found warrior's phone guide must be active in the hierarchy.
        var found = ActionsF.carteVille.graph.portraits_GraphListe.Select(p => p.GetComponent<PortraitPhoneLoc>().lg).ToArray();
        Assert.Equal(new[] { VarG.aelita, VarG.odd, VarG.ulrich, VarG.yumi }, found);
        Assert.All(found, lg => Assert.True(lg.phoneGuide.gameObject.activeInHierarchy));
        // Index 1 is Odd in the list above, so his sprite ties the list order to the portrait
        // images.
        Assert.Equal("sps_phoneLocPortraits_odd", ActionsF.carteVille.graph.portraits_GraphListe[1].GetComponent<UnityEngine.UI.Image>().sprite.name);
        play.NoError();
    });

    [Fact]
    public void CityMapViewsNeedTheMapAndAWarriorsPhoneIsFollowedDuringTheSearch() => InGame(play =>
    {
        // Map views answer "not initialized" until cmap has opened the map.
        Assert.Contains("carte ville : proc. not initialized", Type(play, "cmap.kadic"));
        Type(play, "cmap");
        Type(play, "cmap.phones", 60);
        // Following Odd locks the map on his phone guide and shows the card of the place he is at.
        var shown = Type(play, "cmap.odd", 90);
        Assert.Same(VarG.odd.phoneGuide, CityMapObjects.Instance.locOnPhone);
        Assert.Contains("cardText: <" + MSG.getName("obj_factory") + ">", shown);
        // The search ends by itself once every warrior's portrait has come.
        Assert.False(GameScene.gProcedures.cartevilleRecherchePhone.etat);
        // The global view releases the phone lock and removes the card from the dump.
        Type(play, "cmap.global", 90);
        Assert.Equal(zoomOnType.global, ActionsF.carteVille.zoomType);
        Assert.Null(CityMapObjects.Instance.locOnPhone);
        Assert.DoesNotContain("cardText:", play.Show());
        play.NoError();
    });

    [Fact]
    public void PhoneCallsOddAndTheKeypadHangsUp() => InGame(play =>
    {
        // Calling needs the phone window to be open first.
        Assert.Contains("phone : proc. not initialized", Type(play, "phone.odd"));
        Type(play, "phone");
        // Calling Odd makes him the callee and shows his number and the destination label.
        var shown = Type(play, "phone.odd", 120);
        Assert.Same(VarG.odd, ActionsF.telephone.appelLG);
        Assert.Contains("txtnumero: " + VarG.odd.telephoneNum, shown);
        Assert.Contains("destinationTXT: " + MSG.getWord("destination"), shown);
        // A destination for Odd, picked in the Kadic group; Aelita follows him.
        play.Do("click menuP0.Btn", "frames 30");
        Assert.Contains("txt: " + MSG.getName("obj_canteen").ToLower(), play.Show());
        play.Do("click menuS1.Btn", "click follower0.OnClick", "frames 30");
        Assert.Same(RealObjectif.getByName("obj_Canteen"), VarG.odd.objectif);
        // The followers' slots left over are hidden, the last one too.
        Assert.False(ActionsF.telephone.graph.phoneDestinationSystem.buttonFollowersList[4].gameObject.activeSelf);
        Assert.Same(VarG.odd, VarG.aelita.realFollow);
        Assert.Same(VarG.odd.objectif, VarG.aelita.objectif);

        // Keypad button 14 hangs up and clears the callee. The digit buttons then build a number
        // shown with a dash after every two digits, so 0610 shows as 06-10-.
        play.Do("click FTelephonePrefab.telephone_boutonNum 14", "frames 20");
        Assert.Null(ActionsF.telephone.appelLG);
        foreach (var digit in "0610")
            play.Do("click FTelephonePrefab.telephone_boutonNum " + digit);
        Assert.Contains("txtnumero: 06-10-", play.Show());
        play.NoError();
    });

    [Fact]
    public void ImitatingTheRightVoiceFreesABlockedWarrior() => InGame(play =>
    {
        // Odd is blocked by one voice. When the call reaches him, the liberation panel appears.
        // Imitating delmas is what makes the phone ready to free him here.
        VarG.odd.setBloqueur(VoixAppel.sissi);
        Type(play, "phone");
        Type(play, "phone.odd", 120);
        Assert.True(ActionsF.telephone.graph.phoneLiberationSystem.gameObject.activeSelf);
        Type(play, "phone.voice");
        Assert.Contains("mvoix_nameTxt: " + VoixAppel.delmas.nomTraduit, Type(play, "vmodif.delmas", 120));
        Assert.True(ActionsF.telephone.readyTofree);
        Assert.Contains("titre: " + MSG.getWName("voicelegend"), Type(play, "voice.legend"));
        // After 660 frames the imitation has run its course: Odd is no longer blocked and the
        // voice procedure is off.
        play.Do("frames 660");
        Assert.Null(VarG.odd.getBloqueur());
        Assert.False(GameScene.gProcedures.modif_voix.etat);
        play.NoError();
    });

    [Fact]
    public void TelevisionShowsTheNewsAndTheCipherAfterTheEasterEgg() => InGame(play =>
    {
        // The finally clears the cipher flag that the easter-egg command turns on, so the flag
        // does not carry into later tests.
        try
        {
            Assert.Contains("txtBandeau1:  // ", Type(play, "tv"));
            // Turning the easter egg on lets the cipher pictures be drawn on the next openings.
            Type(play, "alexhirsch");
            // Each pass draws a picture number per sprite, so a pass may show none: the window is opened again.
            for (int i = 0; i < 30 && ActionsF.television.graph.imageInfo.sprite?.name.StartsWith("tvImgInfo_Cipher") != true; i++)
            {
                // The first tv closes the window and the second reopens it, which gives a new
                // draw. If no cipher picture appears within 30 passes, the assertion below fails.
                // The null-conditional also covers a pass that leaves no sprite.
                Type(play, "tv");
                Type(play, "tv");
            }
            Assert.StartsWith("tvImgInfo_Cipher", ActionsF.television.graph.imageInfo.sprite.name);
        }
        finally { VarG.cipherEasterEgg = false; }
        play.NoError();
    });

    [Fact]
    public void HelpShowsItsPagesInTheChosenLanguageFromTheSearchWindow() => InGame(play =>
    {
        // kiwi opens the search window with the FAQ wording.
        Type(play, "kiwi");
        Assert.Contains("texte: " + MSG.getWord("kiwi_faq"), play.Show());
        // The FAQ button opens its page, which is recorded in Engine.OpenedUrls. The help button
        // opens the help window, whose four pages follow the language passed to InGame.
        play.Do("click faq.OnHelpButtonClick");
        Assert.Contains("http://en.fansite.example/game/faq.cl", Engine.OpenedUrls);
        play.Do("click help.OnHelpButtonClick", "frames 30");
        Assert.Contains("titre: " + MSG.getWName("help"), play.Show());
        Assert.Equal(new[] { "help_es-1", "help_es-2", "help_es-3", "help_es-4" }, play.Find<FHelpPrefab>().pages.Select(p => p.sprite.name));
        play.NoError();
    }, langage: 3);

    [Fact]
    public void JeremiesJournalTypesTheCommandsTutorial() => InGame(play =>
    {
        // The journal types the commands tutorial's first sentence within 400 frames. Closing it
        // with journalj removes the text, and reopening it types the text again.
        play.Do("frames 400");
        var text = MSG.getSentence("tutoCommandes0");
        Assert.Contains(text, play.Show());
        Type(play, "journalj");
        Assert.DoesNotContain(text, play.Show());
        Type(play, "journalj", 400);
        Assert.Contains(text, play.Show());
        play.NoError();
    });

    [Fact]
    public void FinishedTutorialsAreSavedAndTheOldSyntaxShowsItsOwn() => InGame(play =>
    {
        // Three clicks on the next button bring the commands tutorial to index 13, and it is then
        // saved as finished in preferences.xml. One more click closes it, which leaves -1.
        for (int i = 0; i < 3; i++) play.Do("click FJournalJeremiePrefab.clicSuite");
        Assert.Equal(13, ActionsF.journalJeremie.currentTuto);
        Assert.Contains("<tutoCommandsFinished>1</tutoCommandsFinished>", File.ReadAllText(Path.Combine(VarG.xmlPath, "preferences.xml")));
        play.Do("click FJournalJeremiePrefab.clicSuite");
        Assert.Equal(-1, ActionsF.journalJeremie.currentTuto);

        // The older command name carteville starts the old-syntax tutorial at index 30. Three
        // clicks then save that tutorial as finished too.
        Type(play, "carteville", 400);
        Assert.Equal(30, ActionsF.journalJeremie.currentTuto);
        Assert.Contains(MSG.getSentence("tutoOldCommandes0"), play.Show());
        for (int i = 0; i < 3; i++) play.Do("click FJournalJeremiePrefab.clicSuite");
        Assert.Contains("<tutoOldCommandsFinished>1</tutoOldCommandsFinished>", File.ReadAllText(Path.Combine(VarG.xmlPath, "preferences.xml")));
        play.NoError();
    });

    [Fact]
    public void ErrorAndResolvePopUpsShowAndCloseByThemselves() => InGame(play =>
    {
        // Seven anomaly pop-ups and one yellow resolve pop-up are opened at once. All are open
        // after 30 frames, and 150 frames later every one has closed without a click.
        for (int i = 0; i < 7; i++) ActionsAnomalie.executionMultiple("localImpo");
        ActionsResolve.executionMultiple("yellow");
        play.Do("frames 30");
        Assert.All(ActionsAnomalie.liste, a => Assert.True(a.isOpen(true)));
        Assert.Contains(MSG.getWord("localImpo"), ActionsF.commandes.graph.aff.text);
        Assert.Contains("titre: " + MSG.getWName("resolveMix"), play.Show());
        Assert.True(ActionsResolve.isThereYellowOpened());
        play.Do("frames 150");
        Assert.All(ActionsAnomalie.liste, a => Assert.False(a.isOpen()));
        Assert.All(ActionsResolve.liste, r => Assert.False(r.isOpen()));
        Assert.False(ActionsResolve.isThereYellowOpened());
        play.NoError();
    });

    [Fact]
    public void HoppersJournalDecryptsOnAJeremieTower() => InGame(play =>
    {
        // The decryption window opens by a debug command; its launch button needs a tower that Jérémie holds.
        VarG.debug = true;
        // The finally turns debug off whether or not the command fails, so only the opening of the
        // window relies on it.
        try { Type(play, "decrypterjournal"); } finally { VarG.debug = false; }
        // With no tower held by Jérémie, the launch is refused with aucuneTourForDecrypt.
        play.Do("click FJournalDecryptPrefab.clicLancer");
        Assert.Contains(MSG.getWord("aucuneTourForDecrypt"), ActionsF.commandes.graph.aff.text);
        // Sending energy to the third desert tower, listeTours[2], makes it a Jérémie tower. Its
        // inhibitors still refuse the launch until they are turned off directly.
        Type(play, "energy", 100);
        Type(play, "energy.desert.3");
        Type(play, "energy.send", 100);
        // Its inhibitors protect it until they are off (the cracked code's job, see XanaMapTests).
        play.Do("click FJournalDecryptPrefab.clicLancer");
        Assert.Contains(MSG.getWord("protectionInhib"), ActionsF.commandes.graph.aff.text);
        var tower = VarG.desert.listeTours[2];
        tower.desactiverInhibiteurs();
        play.Do("click FJournalDecryptPrefab.clicLancer", "frames 30");
        Assert.True(ActionsF.journalHopper.isOpen());
        // The rate starts at 70, so 1200 frames are enough to reach 100. On completion the tower
        // is activated by hopper and the decryption timer coroutine has stopped.
        ActionsF.journalDecrypt.decryptageTaux = 70;
        play.Do("frames 1200");
        Assert.Equal(100, ActionsF.journalDecrypt.decryptageTaux);
        Assert.True(tower.isActivatedBy("hopper"));
        Assert.False(ActionsF.journalDecrypt.graph.coroutineTIMERdecryptage.IsRunning);
        play.NoError();
    });

    [Fact]
    public void MinorWindowsOpenAndCloseFromTheirCallers() => InGame(play =>
    {
        // This command opens the liaison window together with the 3D room, and closing the window
        // hides the room again.
        Type(play, "gallifreythelongwayround");
        Assert.True(ActionsF.liaison.isOpen(true));
        Assert.True(GameScene.room3D.activeSelf);
        ActionsF.liaison.fermer();
        play.Do("frames 30");
        Assert.False(GameScene.room3D.activeSelf);
        // Without debug, clock opens nothing.
        Type(play, "clock");
        Assert.False(ActionsF.horloge.isOpen());
        VarG.debug = true;
        try
        {
            // With debug, clock and cam each toggle their window. This first pass opens both, and
            // the same pass after core closes them.
            foreach (var command in new[] { "clock", "cam" })
                Type(play, command);
            Assert.True(ActionsF.horloge.isOpen(true) && ActionsF.camerasUsine.isOpen(true));
            // core answers "not initialized" for carthage access here, without affecting the two
            // windows.
            Assert.Contains("carthage access : proc. not initialized", Type(play, "core"));
            foreach (var command in new[] { "clock", "cam" })
                Type(play, command);
            Assert.False(ActionsF.horloge.isOpen() || ActionsF.camerasUsine.isOpen());
        }
        finally { VarG.debug = false; }
        play.NoError();
    });
}
