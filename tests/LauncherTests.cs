/*
 * Drives the launcher scene through the Play harness: clicks on its resolution, quality and
 * windowed-mode setters, then its start button, checking the screen and quality settings and the
 * switch to the intro scene. Restarting the scene then shows that the choices are read back from
 * what was saved. Another test switches the save format to an ini file, checks the file line by
 * line and reloads from it, including a file holding -1. Another feeds console commands to
 * Program.Main and checks that a mistyped one is answered without stopping the rest.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LauncherTests
{
    [Fact]
    public void ChoicesAreAppliedSavedAndReadBackOnTheNextStart()
    {
        using var play = new Play("LauncherScene");
        // Before any choice the launcher runs in a 350 by 480 window.
        Assert.Equal(350, Screen.width);
        Assert.Equal(480, Screen.height);
        Assert.Contains(QualitySettings.names[0], play.Show());

        // Choices are passed as indexes: resolution 1 of Screen.resolutions and quality level 2;
        // the windowed-mode click toggles it off full screen.
        play.Do("click LauncherScene.SetResolution 1", "click LauncherScene.SetQuality 2", "click LauncherScene.SetWindowedMode");
        var launcher = play.Find<LauncherScene>();
        // The quality choice is applied at once, before the start button, and its label shows that
        // level's name.
        Assert.Equal(QualitySettings.names[2], launcher.currentQualityText.text);
        Assert.Equal(2, QualitySettings.GetQualityLevel());

        // Two frames let the scene load finish before the active scene is checked.
        play.Do("click LauncherScene.BtnClicStart", "frames 2");
        Assert.Equal("IntroScene", SceneManager.GetActiveScene().name);
        Assert.Equal(Screen.resolutions[1].width, Screen.width);
        Assert.False(Screen.fullScreen);

        // The scene is reloaded, so the values checked next come from the save and not from the
        // clicks.
        play.Restart("LauncherScene");
        launcher = play.Find<LauncherScene>();
        Assert.Equal(QualitySettings.names[2], launcher.currentQualityText.text);
        Assert.True(launcher.windowedModeToggle.isOn);
        Assert.Equal(Screen.resolutions[1].width, launcher.wantedResX);
    }

    [Fact]
    public void DropdownsOpenCloseAndTheCoverFollows()
    {
        using var play = new Play("LauncherScene");
        var launcher = play.Find<LauncherScene>();
        // Opening the dropdown named drpR shows the cover, and force-closing it hides the cover
        // again.
        play.Do("click LauncherScene.openDropdown drpR", "frames 1");
        Assert.True(launcher.cover.activeSelf);
        play.Do("click LauncherScene.forceCloseDropdown drpR", "frames 1");
        Assert.False(launcher.cover.activeSelf);
    }

    [Fact]
    public void AnIniFileKeepsTheChoicesWhenTheLauncherSavesAsIni()
    {
        using var play = new Play("LauncherScene");
        // The format is set before the clicks so that each choice is written to
        // QualitySettings.ini under the data path.
        play.Find<LauncherScene>().saveAs = LauncherScene.saveFormat.iniFile;
        play.Do("click LauncherScene.SetResolution 2", "click LauncherScene.SetQuality 3", "click LauncherScene.SetWindowedMode");
        // The file keeps a fixed order: windowed mode, then the resolution as width x height, then
        // the quality index.
        var ini = System.IO.File.ReadAllLines(Application.dataPath + "/QualitySettings.ini");
        Assert.Equal("Windowed Mode=1", ini[0]);
        Assert.Equal("Resolution(widthxheight)=" + Screen.resolutions[2].width + "x" + Screen.resolutions[2].height, ini[1]);
        Assert.Equal("graphicsSelected=3", ini[2]);

        // The game's menu sets its own quality meanwhile; the launcher shows the one it saved.
        QualitySettings.SetQualityLevel(0);
        // A new launcher is started inside the same play; its saveAs is set again before its first
        // frame runs, so it loads from the ini.
        Engine.Start("LauncherScene");
        var launcher = play.Find<LauncherScene>();
        launcher.saveAs = LauncherScene.saveFormat.iniFile;
        Engine.RunFrames(1);
        Assert.Equal(QualitySettings.names[3], launcher.currentQualityText.text);
        Assert.Equal(3, QualitySettings.GetQualityLevel());
        Assert.Equal(Screen.resolutions[2].width, launcher.wantedResX);
        Assert.True(launcher.windowedModeToggle.isOn);

        // A file saved before any quality was chosen holds -1: the second level is taken.
        ini[2] = "graphicsSelected=-1";
        // With graphicsSelected=-1 written back, the reloaded launcher shows the name of quality
        // level 1.
        System.IO.File.WriteAllLines(Application.dataPath + "/QualitySettings.ini", ini);
        Engine.Start("LauncherScene");
        launcher = play.Find<LauncherScene>();
        launcher.saveAs = LauncherScene.saveFormat.iniFile;
        Engine.RunFrames(1);
        Assert.Equal(QualitySettings.names[1], launcher.currentQualityText.text);
        play.NoError();
    }

    [Fact]
    public void TheStartAnswersAMistypedCommandAndGoesOn()
    {
        using var play = new Play("LauncherScene");
        // Each input line is one command; the click on an unknown target is answered in the log,
        // and the later SetQuality 2 still runs.
        System.Console.SetIn(new System.IO.StringReader("click nowhere.fermer\nkey Nokey\nclick LauncherScene.SetQuality 2\n"));
        Program.Main(new string[0]);
        Assert.Contains("nothing to click: nowhere.fermer\n", play.Log.ToString());
        Assert.Equal(2, QualitySettings.GetQualityLevel());
    }
}
