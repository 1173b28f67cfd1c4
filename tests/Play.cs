// Drives the game as the start does: a fresh data folder, the start's scene table, its commands.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Play : IDisposable
{
    static bool registered;
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
    public readonly StringWriter Output = new StringWriter();
    /// <summary>What the game printed (Debug.Log and the errors caught in its messages).</summary>
    public readonly StringWriter Log = new StringWriter();
    /// <summary>Fails the test if the game printed an error (an exception caught in its messages).</summary>
    public void NoError() => Assert.DoesNotContain("Error:", Log.ToString());
    readonly TextWriter console = Console.Out;

    public Play(string scene)
    {
        if (!registered) { SceneTable.Register(); registered = true; }
        Console.SetOut(Log);
        Engine.DataFolder = Folder;
        Engine.Seed = 1;
        Restart(scene);
    }

    /// <summary>A new start of the program on the same data folder.</summary>
    public void Restart(string scene)
    {
        LeaveGame();
        Engine.Start(scene);
        Engine.RunFrames(1);
    }

    /// <summary>A game entered after the onboarding tutorial, on preferences saved as `prefs` sets them (from their
    /// defaults), as a player who set them in the menu would; the previous test's game is left first.</summary>
    public static Play InGame(Action prefs)
    {
        if (ActionsF.allActionsLoaded)
            RAZ.by_restart();
        foreach (var level in LevelPreference.liste) level.resetValue();
        var play = new Play("LauncherScene");
        SavedPreferences.tutoOnboardingFinished.currentValue = 1;
        prefs();
        XMLHandler.sauvegarderPreferences();
        play.Restart("GameScene");
        play.Do("frames 300");
        return play;
    }

    /// <summary>A fresh game whose onboarding tutorial is skipped (the journal stays open): the console opens with
    /// the focus.</summary>
    public static Play OnboardingLeft()
    {
        if (ActionsF.allActionsLoaded)
            RAZ.by_restart();
        var play = PreferencesTests.Start("GameScene").Do("frames 400");
        ActionsF.journalJeremie.forgetCurrentTuto();
        return play.Do("frames 60");
    }

    public Play Do(params string[] lines)
    {
        foreach (var line in lines)
            Commands.Run(line, Output);
        return this;
    }

    /// <summary>What `show` prints now.</summary>
    public string Show()
    {
        var shown = new StringWriter();
        Commands.Show(shown);
        return shown.ToString();
    }

    public T Find<T>() where T : Component => UnityEngine.Object.FindObjectOfType<T>();

    /// <summary>The program leaves a loaded game through the game's own reset, as every way out of GameScene does
    /// (FiltreTransition.filtreEndTransition): the game's statics are then as a new entry into the game finds them.
    /// A game left at its "click to continue" (no way out of it in the game) cannot be reset, its windows not built yet;
    /// by then only the city's places have registered themselves (RealObjectif.Start), and they are let go.</summary>
    static void LeaveGame()
    {
        if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "GameScene" && ActionsF.allActionsLoaded)
            RAZ.by_restart();
        else if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "GameScene")
            RealObjectif.razAll();
    }

    public void Dispose()
    {
        LeaveGame();
        Engine.Reset();
        Console.SetOut(console);
        try { Directory.Delete(Folder, true); } catch (IOException) { }
    }
}
