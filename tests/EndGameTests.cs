using System.Linq;
using Google2u;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class EndGameTests
{
    static string Word(string key) => Words.Instance.GetRow(key)._en;

    /// <summary>The game scene started, its onboarding tutorial left by its quit button: the console has the focus.</summary>
    static Play Game()
    {
        VarG.gameType_Untranslated = "customgame";
        return Play.OnboardingLeft();
    }

    static Play Type(Play play, params string[] lines) => play.Do(lines.SelectMany(l => new[] { "type " + l, "key Return" }).ToArray());
    static GameObject[] Windows() => Engine.AllObjects.Where(g => g.GetComponent<Fenetre>() != null).ToArray();
    static string[] OpenWindows() => Windows().Where(g => g.activeInHierarchy).Select(g => g.name).ToArray();
    [Fact]
    public void QuitEndsInResultsWithTheGameTimeAndRestartBootsAFreshGame()
    {
        using var play = Game();
        var fresh = OpenWindows();
        int windows = Windows().Length;
        int guides = LyokoGuide.liste.Count;
        Type(play, "help", "xana").Do("frames 30");
        Assert.True(ActionsF.help.isOpen());
        VarG.debug = true;
        try { Type(play, "lgvirt"); } finally { VarG.debug = false; }
        Assert.Equal(guides + 4, LyokoGuide.liste.Count);
        Assert.NotEqual(-1, Tour.returnActive("xana"));
        Assert.NotEqual(3000, Camps.xana.energieMANAGER.tauxACTUEL);

        // The XANA icon covers the game while the end camera plays; its clip's end leads to Results.
        Type(play, "quit").Do("frames 60");
        Assert.True(FiltresSystem.instance._fTransition.xanaIcon.gameObject.activeSelf);
        Assert.True(GameScene.Instance.mainCamAnimator.enabled);
        play.Do("frames 200");
        Assert.Equal("Results", SceneManager.GetActiveScene().name);
        var shown = play.Show();
        Assert.Contains("partieType: " + Word("customgame") + "_", shown);
        Assert.Contains("resultats: " + Word("totalTime") + ": 0:12", shown);
        float played = VarG.gameTime;

        // Restart: the new game waits for a key (Escape does, and pauses nothing while loading), then boots as the
        // first did, with nothing left from the last one.
        play.Do("click Results.btnToRestart", "frames 120");
        Assert.Equal("GameScene", SceneManager.GetActiveScene().name);
        Assert.False(GameScene.initEnd);
        play.Do("key Escape", "frames 400");
        Assert.True(GameScene.initEnd);
        Assert.False(VarG.modePause);
        Assert.Equal(fresh, OpenWindows());
        Assert.Equal(windows, Windows().Length);
        Assert.Equal(-1, Tour.returnActive("xana"));
        Assert.Equal(guides, LyokoGuide.liste.Count);
        Assert.Empty(VarG.virtliste);
        Assert.Equal(3000, Camps.xana.energieMANAGER.tauxACTUEL);
        Assert.True(VarG.gameTime < played);
        play.NoError();
    }

    [Fact]
    public void EscapePausesItsMenuChangesOptionsResumesWithThemAndQuitsToResults()
    {
        using var play = Game();
        var sound = ActionsF.commandes.audioSourceFenetre;
        sound.clip = BanqueSonore.Instance.sonEnter;
        sound.Play();
        play.Do("key Escape", "frames 10");
        float time = VarG.gameTime;
        var shown = play.Show();
        Assert.True(VarG.modePause);
        Assert.Equal(0f, Time.timeScale);
        Assert.False(sound.isPlaying);
        Assert.Contains("line0: " + Word("options") + "_", shown);
        Assert.Contains("line1: " + Word("quitterp") + "_", shown);
        Assert.Contains("line22: " + Word("retourP") + "_", shown);

        // The options page is the menu's; Escape goes back to the pause page and saves it.
        play.Do("click line0.OnPointerClick", "frames 10", "click line5.OnPointerClick");
        Assert.Contains("line5: " + Word("difficulty") + ": " + Word("hard") + "_", play.Show());
        play.Do("key Escape", "frames 10");
        Assert.Contains("line1: " + Word("quitterp") + "_", play.Show());
        Assert.Contains("<difficultyLevel>2</difficultyLevel>", PreferencesTests.Saved());
        Assert.Equal(time, VarG.gameTime);

        // Back resumes with the in-game preferences reloaded.
        play.Do("click line22.OnPointerClick", "frames 10");
        Assert.False(VarG.modePause);
        Assert.Equal(1f, Time.timeScale);
        Assert.True(sound.isPlaying);
        Assert.Equal(2, DifficultyManager.level);
        Assert.False(GameScene.Instance.menuPause.gameObject.activeSelf);

        // Escape pauses again and resumes; the pause's quit ends the game towards Results, without the XANA icon.
        play.Do("key Escape", "frames 5");
        Assert.True(VarG.modePause);
        play.Do("key Escape", "frames 5");
        Assert.False(VarG.modePause);
        play.Do("key Escape", "frames 5", "click line1.OnPointerClick", "frames 60");
        Assert.Contains("Transition : gameToResultWin", play.Log.ToString());
        Assert.False(FiltresSystem.instance._fTransition.xanaIcon.gameObject.activeSelf);
        Assert.Equal("Results", SceneManager.GetActiveScene().name);
        play.NoError();
    }

    [Fact]
    public void ADebugBuildShowsItsWindowAndRunsItsCommandsAndTools()
    {
        VarG.debug = true;
        try
        {
            using var play = Game();
            Assert.Contains("BGtexteLoad: dev", play.Show());
            Type(play, "debug", "lgvirt").Do("frames 60");
            Assert.True(ActionsF.debug.isOpen());
            Assert.Contains("\n virtlist: aelita odd ulrich yumi \n", play.Show());
            Assert.Contains("\n listguides:  aelita odd ulrich yumi\n", play.Show());

            // F6 hides the debug window, its timer slider and the dev label, and shows them again.
            play.Do("key F6", "frames 20");
            Assert.DoesNotContain("listguides", play.Show());
            Assert.DoesNotContain("BGtexteLoad", play.Show());
            play.Do("key F6", "frames 20");
            Assert.Contains("BGtexteLoad: dev", play.Show());
            Assert.Contains("listguides", play.Show());

            // Tab shows the console through the player's camera.
            var cam = GameScene.Instance.mainCam.GetComponent<CameraPupitreSwitch>();
            play.Do("key Tab");
            Assert.Same(cam.rt_ecran, cam.mainCamera.targetTexture);

            // The inspector's teleport tool moves a guide to a tower and devirtualises it.
            var aelita = VarG.aelita.getGuide();
            play.Do("click DebugTeleport.SetLG lyokoGuide_aelita", "click DebugTeleport.TeleportToTower");
            Assert.Equal(VarG.desert.listeTours[0].transform.position, aelita.rvoController.transform.position);
            play.Do("click DebugTeleport.Devirtualiser", "frames 60");
            Assert.Contains("\n listguides:  odd ulrich yumi\n", play.Show());
            Assert.Contains("\n devirtlist: aelita \n", play.Show());
            play.NoError();

            // Out of a debug build the debug commands are refused.
            VarG.debug = false;
            Type(play, "gameover").Do("frames 10");
            Assert.DoesNotContain("Transition :", play.Log.ToString());
        }
        finally { VarG.debug = false; }
    }
}
