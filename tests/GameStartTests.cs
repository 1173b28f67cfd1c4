/*
 * Runs a quick game from the menu into the game scene. The scene waits at a click-to-continue
 * prompt, then builds its windows, towers and Lyoko connection and shows the onboarding tutorial
 * in the journal. Leaving that tutorial and then the commands tutorial by the journal's
 * close-and-confirm buttons saves them as done. The two skips make XANA take a tower. A restart of
 * the game scene then opens the console and the city menu at once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameStartTests
{
    [Fact]
    public void QuickGameBootsTheInterfaceThenTheTutorialOrTheConsole()
    {
        using var play = PreferencesTests.Start("MenuScene");
        // line2 is the quick game entry of the main menu; 200 frames cover the scene change.
        play.Do("frames 10", "click line2.OnPointerClick", "frames 200");
        Assert.Equal("GameScene", SceneManager.GetActiveScene().name);
        // Until a key is pressed the scene shows only the prompt and its init has not ended.
        Assert.Contains(MSG.getWord("clickToContinue"), play.Show());
        Assert.False(GameScene.initEnd);

        // Return passes the prompt, and the 400 frames let the init finish before its counts are
        // checked.
        play.Do("key Return", "frames 400");
        Assert.True(GameScene.initEnd);
        Assert.Equal(85, Fenetre.liste.Count);
        Assert.Equal(3000, Camps.xana.energieMANAGER.tauxACTUEL);
        Assert.Equal(50, Tour.liste.Count);
        Assert.True(ActionsF.connexionLyoko.etatConnexion);
        Assert.Contains("texte: " + MSG.getSentence("tutoOnboarding0").Substring(0, 20), play.Show());
        Assert.False(ActionsF.commandes.isOpen());
        float gameTime = VarG.gameTime;
        play.Do("frames 60");
        // Game time advances by the unscaled frame time, so 60 frames must add 60 ×
        // Time.unscaledDeltaTime, compared to 3 decimal places.
        Assert.Equal(gameTime + 60 * Time.unscaledDeltaTime, VarG.gameTime, 3);
        play.NoError();

        // The journal's close button asks first; the tutorial skipped opens the console and the city menu, and is saved;
        // the commands tutorial follows in the journal. Skipped too, it is saved and XANA starts: a tower is taken.
        play.Do("click FJournalJeremiePrefab.clicFermer", "frames 10");
        Assert.Contains("panelQuitAskTXT: " + MSG.getWord("askQuit"), play.Show());
        // The true argument confirms the quit question that the close button raised.
        play.Do("click FJournalJeremiePrefab.clicQuitter true", "frames 120");
        Assert.True(ActionsF.commandes.isOpen() && ActionsF.kadikeon.isOpen() && ActionsF.journalJeremie.isOpen());
        Assert.Contains("texte: " + MSG.getSentence("tutoCommandes0").Substring(0, 20), play.Show());
        // One skip is not enough: XANA holds no tower until the commands tutorial is skipped as
        // well.
        Assert.Equal(-1, Tour.returnActive("xana"));
        play.Do("click FJournalJeremiePrefab.clicFermer", "click FJournalJeremiePrefab.clicQuitter true", "frames 120");
        Assert.False(ActionsF.journalJeremie.isOpen());
        Assert.Equal(1, SavedPreferences.tutoCommandsFinished.currentValue);
        Assert.Contains("<tutoCommandsFinished>1</tutoCommandsFinished>", PreferencesTests.Saved());
        Assert.NotEqual(-1, Tour.returnActive("xana"));
        // With a tower already active, typing xana is checked only for a logged exception.
        play.Do("type xana", "key Return", "frames 60");
        Assert.DoesNotContain("Exception", play.Log.ToString());
        // Both tutorials are now saved as done, so the restarted scene skips them and opens the
        // console and the city menu.
        play.Restart("GameScene");
        play.Do("frames 400");
        Assert.True(ActionsF.commandes.isOpen() && ActionsF.kadikeon.isOpen());
        var shown = play.Show();
        Assert.Contains("explication: " + MSG.getSentence("commandesintro"), shown);
        Assert.Contains("- " + MSG.getWord("initTerminer"), shown);
        play.NoError();
    }
}
