using System.Linq;
using Google2u;
using UnityEngine;
using Xunit;

public class ConsoleTests
{
    static string Word(string key) => Words.Instance.GetRow(key)._en;
    static readonly string Unknown = "<color=#65727DFF>- " + Word("commandFalse") + "</color>";
    static readonly string HelpAlreadyOpen = "- help " + Word("deja") + " " + Word("ouvert");

    /// <summary>The game scene started, its onboarding tutorial left by its quit button: the console opens with the focus.</summary>
    static Play Game() => Play.OnboardingLeft();

    static Play Type(Play play, params string[] lines) => play.Do(lines.SelectMany(l => new[] { "type " + l, "key Return" }).ToArray());

    /// <summary>The console's message list, newest line first.</summary>
    static string[] Log => ActionsF.commandes.graph.aff.text.Split('\n');
    static Fenetre Window(string name) => Engine.AllObjects.Select(g => g.GetComponent<Fenetre>()).First(f => f != null && f.nf == name);
    [Fact]
    public void TypedLinesAreAnsweredInTheConsoleAndKeptInTheHistory()
    {
        using var play = Game();
        Type(play, "help", "blorp", "");
        var shown = play.Show();
        Assert.Contains("titre: help", shown);
        Assert.Contains("aff: " + Unknown + "\n- " + MSG.getWord("initTerminer") + "\n", shown);
        Assert.Contains("commandes [input]: \n", shown);
        Assert.Equal(new[] { "help", "blorp" }, ActionsF.commandes.dernieresCommandes);

        // Up brings back the last command; Down walks back to the older one, which Return runs again.
        play.Do("key UpArrow");
        Assert.Contains("commandes [input]: blorp\n", play.Show());
        play.Do("key DownArrow", "key DownArrow", "key Return");
        Assert.Equal(HelpAlreadyOpen, Log[0]);
        play.NoError();
    }

    [Fact]
    public void ACommandBoundToF1RunsFromTheKeyAndTheTopBarAndSurvivesARestart()
    {
        using var play = Game();
        Type(play, "help", "f.1.help").Do("key F1");
        Assert.Equal(new[] { HelpAlreadyOpen, "- " + Word("toucheConfig") }, Log.Take(2));
        Assert.Contains("texte: terminal\ntexte: help\n", play.Show());
        Assert.Contains("<F1command>help</F1command>", PreferencesTests.Saved());

        // The top bar's shortcut button runs it too: the help window, open by now, closes.
        play.Do("frames 100", "click shortcut1.Clic", "frames 100");
        Assert.False(ActionsF.help.isOpen());

        // A new start reads the binding back from preferences.xml.
        foreach (var f in FKeyCommandes.liste) f.nom = "";
        play.Restart("GameScene");
        play.Do("frames 400");
        Assert.Contains("texte: terminal\ntexte: help\n", play.Show());
        play.Do("key F1");
        Assert.True(ActionsF.help.isOpen());
        play.NoError();
    }

    [Fact]
    public void QuitEndsTheGameAndTheConsoleLetsGoOfTheKeyboard()
    {
        using var play = Game();
        Type(play, "quit").Do("frames 10");
        Assert.Contains("Transition : gameToResultGameOver", play.Log.ToString());
        Assert.Null(GameScene.focusOn);
        Type(play, "help");
        Assert.False(ActionsF.help.isOpen());
        play.NoError();
    }

    [Fact]
    public void EscapePausesTheGameAndThePauseMenusEscapeResumes()
    {
        using var play = Game();
        play.Do("key Escape", "frames 30");
        Assert.True(VarG.modePause);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(GameScene.Instance.menuPause.gameObject.activeSelf);
        // The console takes no command while paused.
        Type(play, "help");
        Assert.False(ActionsF.help.isOpen());

        play.Do("key Escape", "frames 5");
        Assert.False(VarG.modePause);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(GameScene.Instance.menuPause.gameObject.activeSelf);
        play.Do("key Return");
        Assert.True(ActionsF.help.isOpen());

        // The top bar's menu button pauses as well.
        play.Do("click menu.Clic", "frames 5");
        Assert.True(VarG.modePause);
        play.NoError();
    }

    [Fact]
    public void TypedTextIsLowerCasedStrippedOfSpacesAndAccentsAndItsSeparatorsFolded()
    {
        using var play = Game();
        Type(play, "  AIDÉ ", "Dal ek", "Don't Blink", "Téléfono", "f,2;KADIKEON:min", "f$3|vmap/crd");
        Assert.True(ActionsF.help.isOpen());
        Assert.True(ActionsF.telephone.isOpen());
        Assert.Equal(new[] { "aide", "dalek", "don.tblink", "telefono", "f.2.kadikeon.min", "f.3.vmap.crd" }, ActionsF.commandes.dernieresCommandes);
        Assert.Equal(new[] { "kadikeon.min", "vmap.crd" }, new[] { FKeyCommandes.F2command.nom, FKeyCommandes.F3command.nom });
        Assert.Contains("- exterminate!", Log);
        Assert.Contains("- don't ever blink, blink and you're dead", Log);
        VarG.debug = true;
        try { Type(play, "HopperEncrypt"); }
        finally { VarG.debug = false; }
        Assert.True(ActionsF.hopperEncrypt.isOpen());
        play.NoError();
    }

    [Fact]
    public void KeywordFamiliesBindKeysWithinBoundsSuffixWindowsAndAnswerWhatTheyDoNotTake()
    {
        using var play = Game();
        // F1 to F8 only, with one to five command words; empty words drop out.
        Type(play, "f.0.x", "f.9.x", "f.1", "f.5.a.b.c.d.e");
        Assert.Equal(Enumerable.Repeat(Unknown, 4), Log.Take(4));
        Assert.All(FKeyCommandes.liste, f => Assert.Equal("", f.nom));
        Type(play, "f.1.a..c", "f.8.a.b.c.d");
        Assert.Equal(new[] { "a.c", "a.b.c.d" }, new[] { FKeyCommandes.F1command.nom, FKeyCommandes.F8command.nom });

        // .min and .max on a window word; any other suffix is unknown.
        Type(play, "help", "help.min");
        Assert.True(ActionsF.help.isMinimized());
        Type(play, "help.max", "help.foo");
        Assert.False(ActionsF.help.isMinimized());
        Assert.Equal(Unknown, Log[0]);

        // An easter egg answers, then the switch finds no such word; with debug off a debug word is refused
        // once by each switch that knows it.
        int before = Log.Length;
        Type(play, "doctor", "clock", "bug");
        Assert.Equal(new[] { Unknown, "- " + Word("commandFalse"), Unknown, Unknown, "- who?" }, Log.Take(5));
        Assert.Equal(before + 5, Log.Length);

        // An old-syntax word brings the "oldCommands" tutorial; xana activates a tower only when none is active.
        Type(play, "transf(aelita)").Do("frames 600");
        Assert.Contains(Sentences.Instance.GetRow("tutoOldCommandes0")._en.Replace("$", "\n").Substring(0, 20), ActionsF.journalJeremie.graph.texte.text);
        Assert.False(Camps.xana.hasTourActive());
        Type(play, "xana");
        Assert.True(Camps.xana.hasTourActive());
        Type(play, "xana");
        Assert.Equal("<color=#65727DFF>- " + Word("tourutilisee") + "</color>", Log[0]);
        play.NoError();
    }

    [Fact]
    public void KeysReachTheConsoleOnlyWhileItHasTheFocusAndNoFirewallBlocks()
    {
        using var play = Game();
        // F6 runs its command outside debug; F9 only in debug, where F6 shows or hides the timer slider instead.
        Type(play, "f.6.kiwi", "f.2.tv");
        FKeyCommandes.F9command.nom = "help";
        play.Do("key F6", "key F9");
        Assert.True(ActionsF.kiwi.isOpen());
        Assert.False(ActionsF.help.isOpen());
        VarG.debug = true;
        try
        {
            play.Do("key F6", "key F9", "key Tab");
            Assert.False(GameScene.timerSlider.activeSelf);
            Assert.True(ActionsF.help.isOpen());
            // Tab switches the main camera to the room's screen.
            Assert.NotNull(GameScene.Instance.mainCam.targetTexture);
        }
        finally { VarG.debug = false; }

        // A window being dragged takes the focus: keys and Return no longer go to the console.
        play.Do("type legend");
        Window("help").startDragging();
        play.Do("key Return", "key F2");
        Assert.False(ActionsF.legend.isOpen());
        Assert.False(ActionsF.television.isOpen());
        GameScene.switchFocusTo(ActionsF.commandes);
        play.Do("key Return");
        Assert.True(ActionsF.legend.isOpen());

        // The firewall program locks the console until its window closes.
        Type(play, "lyokoconnect").Do("frames 100");
        Type(play, "lyokoconnect.on").Do("frames 600");
        Type(play, "cdprog").Do("frames 200");
        Type(play, "firewall").Do("frames 200");
        Assert.True(ActionsF.cadenas.bloquage);
        Type(play, "journalj").Do("key F2");
        Assert.False(ActionsF.television.isOpen());
        GameScene.switchFocusTo(ActionsF.commandes);
        Assert.Same(ActionsF.cadenas, GameScene.focusOn);
        play.Do("click firewall.fermer", "frames 100", "key F2");
        Assert.True(ActionsF.television.isOpen());
        play.NoError();
    }
}
