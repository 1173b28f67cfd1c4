/*
 * Drives the Results scene end to end: sets the game type and time as globals, checks the shown
 * labels against English word rows, then clicks each button and checks which scene becomes active,
 * reloading Results between the two clicks.
 */
using Google2u;
using UnityEngine.SceneManagement;
using Xunit;

public class ResultsTests
{
    /// <summary>
    /// Expected labels come from the word table's English column, not literal strings.
    /// </summary>
    static string Word(string key) => Words.Instance.GetRow(key)._en;

    [Fact]
    public void ResultsShowTheGameAndItsTimeAndBothButtonsChangeScene()
    {
        // The globals are set before Start so the scene can show them.
        VarG.gameType_Untranslated = "customgame";
        VarG.gameTime = 125.7f;
        using var play = PreferencesTests.Start("Results");
        play.Do("frames 70");
        var shown = play.Show();
        Assert.Contains("titre: " + Word("resultats") + "_", shown);
        Assert.Contains("partieType: " + Word("customgame") + "_", shown);
        // 125.7 seconds shows as 2:05, which is two minutes and five seconds, with the 0.7 not
        // rounded up.
        Assert.Contains("resultats: " + Word("totalTime") + ": 2:05", shown);
        Assert.Contains("recommencer: " + Word("mission_restart") + "_", shown);
        Assert.Contains("retourMenu: " + Word("menuprincipal") + "_", shown);

        play.Do("click Results.btnToMenu", "frames 60");
        Assert.Equal("MenuScene", SceneManager.GetActiveScene().name);
        Assert.DoesNotContain("Error", play.Log.ToString());

        // The menu click left MenuScene active, so Results is reloaded before the restart button
        // is tested.
        play.Restart("Results");
        play.Do("frames 70", "click Results.btnToRestart", "frames 120");
        Assert.Equal("GameScene", SceneManager.GetActiveScene().name);
    }
}
