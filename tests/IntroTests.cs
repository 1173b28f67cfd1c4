/*
 * Drives the intro scene over two launches. On the first, language flags are shown; hovering one
 * names its language, and clicking it saves that language and shows the disclaimer and legal text
 * in it. The confirm button then leads to the menu in the same language. A later launch with a
 * saved language shows a click-to-start prompt instead of the flags, and a click on the screen
 * brings the disclaimer.
 */
using Google2u;
using UnityEngine.SceneManagement;
using Xunit;

public class IntroTests
{
    static string Word(string key, string lang) => Words.Instance.GetRow(key).GetStringData(lang);
    /// <summary>
    /// The "$" in a stored sentence becomes a line break, so the result matches the multi-line text
    /// the scene shows.
    /// </summary>
    static string Sentence(string key, string lang) => Sentences.Instance.GetRow(key).GetStringData(lang).Replace("$", "\n");

    [Fact]
    public void FirstLaunchShowsTheFlagsSavesTheChosenOneThenTheDisclaimerLeadsToTheMenu()
    {
        using var play = PreferencesTests.Start("IntroScene");
        play.Do("frames 2");
        // A first launch offers the flags and no click-to-start prompt.
        Assert.Contains("flag_es: Español", play.Show());
        Assert.DoesNotContain("clickToStart", play.Show());
        // Hovering a flag shows its language name only while the pointer stays on it.
        play.Do("click flag_es.OnPointerEnter");
        Assert.Contains("langageTXT: Español", play.Show());
        play.Do("click flag_es.OnPointerExit");
        Assert.DoesNotContain("langageTXT", play.Show());

        play.Do("click flag_es.OnClick", "frames 2");
        var shown = play.Show();
        Assert.DoesNotContain("flag_", shown);
        Assert.Contains("disclaimerTXT: " + Sentence("disclaimer", "es"), shown);
        Assert.Contains("legalTXT: " + Sentence("legal", "es"), shown);
        // This makes sure the legal comparison above really covers a multi-line text.
        Assert.Contains("\n", Sentence("legal", "es"));
        Assert.Contains("<langageID>3</langageID>", PreferencesTests.Saved());

        play.Do("click IntroScene.clickButton", "frames 120");
        Assert.Equal("MenuScene", SceneManager.GetActiveScene().name);
        // The menu comes up in the chosen language.
        Assert.Contains("line2: " + Word("quickgame", "es") + "_", play.Show());
        Assert.DoesNotContain("Error", play.Log.ToString());
    }

    [Fact]
    public void LaterLaunchesAskToClickToStartInTheSavedLanguage()
    {
        using var play = PreferencesTests.Start("IntroScene");
        // A first run picks Polish and passes the disclaimer, so the restart below finds a
        // language already chosen.
        play.Do("click flag_pl.OnClick", "click IntroScene.clickButton", "frames 120");
        PreferencesTests.FreshStart();
        play.Restart("IntroScene");
        Assert.Contains("clickToStart: " + Sentence("clickToStart", "pl"), play.Show());
        Assert.DoesNotContain("flag_", play.Show());

        // The click on the screen swaps the prompt for the disclaimer.
        play.Do("click IntroScene.clickScreen");
        Assert.Contains("disclaimerTXT: " + Sentence("disclaimer", "pl"), play.Show());
        Assert.DoesNotContain("clickToStart", play.Show());
        // With the prompt gone a click on the screen does nothing; the confirm button moves on.
        play.Do("click IntroScene.clickScreen", "frames 120");
        // After 120 frames the scene has not changed, so that second screen click did nothing.
        Assert.Equal("IntroScene", SceneManager.GetActiveScene().name);
        play.Do("click IntroScene.clickButton", "frames 120");
        Assert.Equal("MenuScene", SceneManager.GetActiveScene().name);
        Assert.DoesNotContain("Error", play.Log.ToString());
    }
}
