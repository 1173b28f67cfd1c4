/*
 * Tests the menu scene's pages by playing inputs ("click object.Method", "key name", "frames n")
 * and checking the text dump from Show. They also check the saved preferences file, the current
 * menu mode, and the URLs and quit request that Engine records. A lineN name is a slot on the
 * current page, so its meaning depends on the page: line1 is custom game on the main page but a
 * settings page inside custom game. Escape and line22 walk back one page. Expected texts come from
 * the English word and sentence tables.
 */
using System.Linq;
using Google2u;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
    static string Word(string key) => Words.Instance.GetRow(key)._en;
    static string Sentence(string key) => Sentences.Instance.GetRow(key)._en.Replace("$", "\n");
    /// <summary>
    /// The first engine object with that name gives its component; First throws when no object has
    /// the name.
    /// </summary>
    static T Get<T>(string name) => Engine.AllObjects.First(go => go.name == name).GetComponent<T>();
    /// <summary>
    /// A setting's value shows in its bloc's sprite name, e.g. "blocMenu_level2" for level 2.
    /// </summary>
    static string Level(int bloc) => Get<ButtonBloc>("bloc" + bloc).level.sprite.name;

    /// <summary>
    /// The menu gets 10 frames to build before the given inputs are played.
    /// </summary>
    static Play Menu(params string[] lines) => PreferencesTests.Start("MenuScene").Do("frames 10").Do(lines);

    /// <summary>
    /// The first dump line starting with "name: " gives its value after that prefix: for "gameName:
    /// X" the result is "X". First throws when no line has the prefix.
    /// </summary>
    static string Shown(string shown, string name) => shown.Split('\n').First(l => l.StartsWith(name + ": ")).Substring(name.Length + 2);

    /// <summary>
    /// A test passes only if no logged text contains "Error".
    /// </summary>
    static void NoError(Play play) => Assert.DoesNotContain("Error", play.Log.ToString());

    [Fact]
    public void MainPageShowsItsNineLinesWithTheCampaignDisabled()
    {
        using var play = Menu();
        var shown = play.Show();
        string[] keys = { "campaignmode", "customgame", "quickgame", "options", "medias", "forum", "progressionlog", "othergames", "quitter" };
        for (int i = 0; i < keys.Length; i++)
            Assert.Contains("line" + i + ": " + Word(keys[i]) + "_", shown);
        // The campaign entry is shown but cannot be used; hovering it explains why.
        Assert.False(Get<Button>("line0").interactable);
        play.Do("click line0.OnPointerEnter");
        Assert.Contains("Descr: " + Word("indispoVersion"), play.Show());
        play.Do("click line2.OnPointerEnter");
        Assert.Contains("Descr: " + Sentence("quickgameDESCR") + "_", play.Show());
        play.Do("click line2.OnPointerExit");
        Assert.DoesNotContain("Descr", play.Show());
        NoError(play);
    }

    [Fact]
    public void QuickGameLoadsTheGameScene()
    {
        using var play = Menu("click line2.OnPointerClick", "frames 50");
        Assert.Equal("quickgame", VarG.gameType_Untranslated);
        NoError(play);
        play.Do("frames 60");
        Assert.Equal("GameScene", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void CustomGamePagesCycleTheirSettingsDescribeThemAndSaveThemOnLeaving()
    {
        // line1 on the main page opens custom game, whose page has a start entry at line27.
        using var play = Menu("click line1.OnPointerClick", "frames 10");
        Assert.Contains("line0: " + Word("configurationGenerale") + "_", play.Show());
        Assert.Contains("line27: " + Word("startGame") + "_", play.Show());

        play.Do("click line0.OnPointerClick", "frames 10", "click bloc0.OnPointerEnter");
        Assert.Contains("TXT: " + Word("xanaInitiative"), play.Show());
        Assert.Contains("Descr: " + Sentence("xanaInitiativeDESCR") + "_", play.Show());
        // bloc0 starts at level 2 and one click moves it to 3. The file still holds 2 after the
        // click and gets 3 only when Escape leaves the page.
        Assert.Equal("blocMenu_level2", Level(0));
        play.Do("click bloc0.OnPointerClick");
        Assert.Equal("blocMenu_level3", Level(0));
        Assert.Contains("<xanaInitiativeLevel>2</xanaInitiativeLevel>", PreferencesTests.Saved());
        play.Do("key Escape", "frames 10");
        Assert.Contains("<xanaInitiativeLevel>3</xanaInitiativeLevel>", PreferencesTests.Saved());

        // On the second settings page one click leaves bloc2 at level 1, and the back entry saves
        // it.
        play.Do("click line1.OnPointerClick", "frames 10", "click bloc2.OnPointerClick");
        Assert.Contains("TXT: " + Word("xanaMeteore"), play.Show());
        Assert.Equal("blocMenu_level1", Level(2));
        play.Do("click line22.OnPointerClick", "frames 10");
        Assert.Contains("<xanaMeteore>1</xanaMeteore>", PreferencesTests.Saved());

        // bloc0 on the third page is DNA manipulation; one click and back save it as 1.
        play.Do("click line2.OnPointerClick", "frames 10", "click bloc0.OnPointerClick", "click line22.OnPointerClick", "frames 10");
        Assert.Contains("<xanaDnaManipulation>1</xanaDnaManipulation>", PreferencesTests.Saved());
        NoError(play);
    }

    [Fact]
    public void CustomGameRulesHoldWhileEditing()
    {
        using var play = Menu("click line1.OnPointerClick", "frames 10", "click line0.OnPointerClick", "frames 10");
        // Turning Lyoko on startup off also turns off the three settings that need it.
        play.Do("click bloc4.OnPointerClick", "click bloc13.OnPointerClick", "click bloc7.OnPointerClick");
        // Lyoko on startup and the three settings that need it all read 0.
        Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { SavedPreferences.lyokoOnStartup, SavedPreferences.autoConnexionLyoko,
            SavedPreferences.autoConnexionCoeurVirtuel, SavedPreferences.aelitaOnLyoko }.Select(l => l.currentValue));
        Assert.Equal("blocMenu_levelonoff0", Level(13));
        Assert.Contains("TXT: " + Word("earthTroubles"), play.Show());

        // The Earth page cannot be left, nor the game started, while every Earth attack is off.
        play.Do("key Escape", "frames 10", "click line1.OnPointerClick", "frames 10");
        // Three clicks each take blocs 0, 1 and 3 around to off.
        foreach (int bloc in new[] { 0, 1, 3 })
            play.Do("click bloc" + bloc + ".OnPointerClick", "click bloc" + bloc + ".OnPointerClick", "click bloc" + bloc + ".OnPointerClick");
        string popup = "popup: " + Word("earthAttackMinimum");
        // Escape, the back entry and line25 are each tried as a way off the page.
        foreach (var leave in new[] { "key Escape", "click line22.OnPointerClick", "click line25.OnPointerClick" })
        {
            play.Do(leave, "frames 10");
            Assert.Contains(popup, play.Show());
            // The page stays open behind the popup, and Confirm only dismisses the popup.
            Assert.Equal(MenuBaseModes.config_xanaEarth, MenuBase.currentMenuMode);
            play.Do("click popup.Confirm", "frames 20");
            Assert.DoesNotContain(popup, play.Show());
        }
        // Turning bloc2 on gives one active Earth attack, so Escape now returns to the custom game
        // page.
        play.Do("click bloc2.OnPointerClick", "key Escape", "frames 10");
        Assert.Equal(MenuBaseModes.partieperso, MenuBase.currentMenuMode);
        NoError(play);
    }

    [Fact]
    public void StartLaunchesACustomGame()
    {
        // line27 starts the game with the custom type, and 110 frames cover the scene change.
        using var play = Menu("click line1.OnPointerClick", "frames 10", "click line27.OnPointerClick", "frames 110");
        Assert.Equal("customgame", VarG.gameType_Untranslated);
        Assert.Equal("GameScene", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void OptionsChangeTheGameAndAreSavedOnLeaving()
    {
        // The options page starts at normal difficulty and also carries the language flags.
        using var play = Menu("click line3.OnPointerClick", "frames 10");
        Assert.Contains("line5: " + Word("difficulty") + ": " + Word("normal") + "_", play.Show());
        Assert.Contains("flag_fr: Français", play.Show());
        for (int line = 0; line <= 5; line++)
            play.Do("click line" + line + ".OnPointerClick");
        var shown = play.Show();
        Assert.Equal(2, QualitySettings.GetQualityLevel());
        Assert.Contains("line1: " + Word("motionBlur") + ": on_", shown);
        Assert.True(Screen.fullScreen);
        Assert.Contains("line2: " + Word("fullscreen") + ": on_", shown);
        Assert.Equal(3, SavedPreferences.camSensibility.currentValue);
        Assert.Equal(0, SavedPreferences.superComputerBGNoise.currentValue);
        Assert.Contains("line5: " + Word("difficulty") + ": " + Word("hard") + "_", shown);
        // line6 opens the screenshot folder through the URL call, which also takes the game out of
        // fullscreen.
        play.Do("click line6.OnPointerClick");
        Assert.Equal(VarG.screenshotPath, Engine.OpenedUrls.Single());
        Assert.False(Screen.fullScreen);
        // Leaving by the back entry saves difficulty hard as 2.
        play.Do("click line22.OnPointerClick", "frames 10");
        Assert.Contains("<difficultyLevel>2</difficultyLevel>", PreferencesTests.Saved());

        // line26 brings difficulty back to normal, and the file then holds 1.
        play.Do("click line3.OnPointerClick", "frames 10", "click line26.OnPointerClick", "frames 10");
        Assert.Contains("line5: " + Word("difficulty") + ": " + Word("normal") + "_", play.Show());
        Assert.Contains("<difficultyLevel>1</difficultyLevel>", PreferencesTests.Saved());
        NoError(play);
    }

    [Fact]
    public void FlagsChangeTheMenuLanguage()
    {
        // The Italian flag switches the labels at once and saves the language as 2.
        using var play = Menu("click line3.OnPointerClick", "frames 10", "click flag_it.OnClick", "frames 10");
        Assert.Contains("line22: " + Words.Instance.GetRow("retour")._it + "_", play.Show());
        Assert.Contains("<langageID>2</langageID>", PreferencesTests.Saved());
        NoError(play);
    }

    [Fact]
    public void CreditsOpenAndClose()
    {
        // line25 toggles the credits: they replace the main lines, and a second click on line25
        // brings them back.
        using var play = Menu("click line25.OnPointerClick", "frames 10");
        Assert.Contains("thanksTranslators: " + Word("credits_thanksTranslators"), play.Show());
        Assert.DoesNotContain("line0", play.Show());
        play.Do("click line25.OnPointerClick", "frames 10");
        Assert.DoesNotContain("thanksTranslators", play.Show());
        Assert.Contains("line0", play.Show());
        NoError(play);
    }

    [Fact]
    public void OtherGamesShowTheirPagesImagesAndLinks()
    {
        // line7 opens the other games page; line1's label is kept to compare with the page it
        // opens.
        using var play = Menu("click line7.OnPointerClick", "frames 10");
        string line1 = play.Show().Split('\n').First(l => l.StartsWith("line1: "));
        play.Do("click line1.OnPointerClick", "frames 10");
        var shown = play.Show();
        string name = Shown(shown, "gameName");
        // The page shows the name of the game that its line announced.
        Assert.StartsWith("line1: " + name + ":", line1);
        Assert.Contains("gameDescription: " + Sentence("doctorwhoDESCR"), shown);
        Assert.Contains("gameTrailer: " + Word("trailer") + "_", shown);
        var image = MenuBase.Instance.cercleImage;
        // The circle image steps through the game's pictures: dw_0, then dw_1 after a false call,
        // then dw_3 after two true calls.
        Assert.Equal("dw_0", image.sprite.name);
        play.Do("click MenuBase.changeImage false");
        Assert.Equal("dw_1", image.sprite.name);
        play.Do("click MenuBase.changeImage true", "click MenuBase.changeImage true");
        Assert.Equal("dw_3", image.sprite.name);
        play.Do("click gameTrailer.OnPointerClick");
        // Single also checks that exactly one URL was opened.
        Assert.Equal("http://www.youtube.com/watch?v=vhwQ_-JGvwo", Engine.OpenedUrls.Single());

        // Another game, reached through line2, has a different name and no trailer line, so the
        // click on gameTrailer opens nothing and still only one URL is recorded.
        play.Do("key Escape", "frames 10", "click line2.OnPointerClick", "frames 10", "click gameTrailer.OnPointerClick");
        Assert.NotEqual(name, Shown(play.Show(), "gameName"));
        Assert.DoesNotContain("gameTrailer", play.Show());
        Assert.Single(Engine.OpenedUrls);
        NoError(play);
    }

    [Fact]
    public void ExternalLinksOpenTheBrowserOutOfFullscreen()
    {
        using var play = Menu();
        // Each of the six link lines opens one URL, and any of them leaves fullscreen.
        Screen.fullScreen = true;
        foreach (int line in new[] { 4, 5, 6, 20, 21, 23 })
            play.Do("click line" + line + ".OnPointerClick");
        Assert.False(Screen.fullScreen);
        Assert.Equal(6, Engine.OpenedUrls.Count);
        // In English, the site's link is its English page.
        Assert.Contains(Engine.OpenedUrls, url => url.StartsWith("http://en."));
        // The dump then shows the loading text.
        Assert.Contains("texte: " + Word("loading") + "...", play.Show());
        NoError(play);
    }

    [Fact]
    public void QuitAsksFirstThenQuits()
    {
        // Escape on the main page asks before quitting; Cancel closes the popup with no quit
        // request.
        using var play = Menu("key Escape", "frames 10");
        Assert.Contains("popup: " + Word("quitConfirm"), play.Show());
        play.Do("click popup.Cancel", "frames 20");
        Assert.DoesNotContain("popup", play.Show());
        Assert.False(Engine.QuitRequested);
        // The quit entry asks the same way, with "no" on the second button; only Confirm sets the
        // request.
        play.Do("click line8.OnPointerClick", "frames 10");
        Assert.Contains("TXTbtn2: " + Word("non"), play.Show());
        play.Do("click popup.Confirm");
        Assert.True(Engine.QuitRequested);
        NoError(play);
    }

    [Fact]
    public void BackAndEscapeWalkBackThroughThePages()
    {
        // Escape and the back entry each go back one page: inside a game to other games, then to
        // main. From a custom game settings page the way back leads to the custom game page, then
        // to main.
        using var play = Menu("click line7.OnPointerClick", "frames 10", "click line0.OnPointerClick", "frames 10");
        Assert.Equal(MenuBaseModes.insideOther, MenuBase.currentMenuMode);
        play.Do("key Escape", "frames 10");
        Assert.Equal(MenuBaseModes.othergames, MenuBase.currentMenuMode);
        play.Do("click line22.OnPointerClick", "frames 10");
        Assert.Equal(MenuBaseModes.main, MenuBase.currentMenuMode);
        play.Do("click line1.OnPointerClick", "frames 10", "click line2.OnPointerClick", "frames 10", "key Escape", "frames 10");
        Assert.Equal(MenuBaseModes.partieperso, MenuBase.currentMenuMode);
        play.Do("key Escape", "frames 10");
        Assert.Equal(MenuBaseModes.main, MenuBase.currentMenuMode);
        Assert.Contains("line8: " + Word("quitter") + "_", play.Show());
        NoError(play);
    }
}
