using System.IO;
using System.Linq;
using Google2u;
using Xunit;

public class PreferencesTests
{
    /// <summary>A new start of the program: its preferences as they are before preferences.xml is read (the tests
    /// share one process, so the statics of the last test would otherwise stay).</summary>
    internal static Play Start(string scene)
    {
        FreshStart();
        return new Play(scene);
    }

    internal static void FreshStart()
    {
        foreach (var level in LevelPreference.liste) level.resetValue();
        foreach (var key in FKeyCommandes.liste) key.nom = "";
        VarG.langage = VarG.langagesListe[0];
    }

    internal static string Saved() => File.ReadAllText(Path.Combine(VarG.xmlPath, "preferences.xml"));

    [Fact]
    public void PreferencesWrittenAreReadBackTheSame()
    {
        using var play = Start("IntroScene");
        // Every level one step from its default, so a value read into the wrong preference shows.
        foreach (var level in LevelPreference.liste) level.Increase();
        SavedPreferences.xanaFirewallUse.currentValue = 3;
        SavedPreferences.langageID.currentValue = 4;
        FKeyCommandes.F1command.nom = "scan aelita";
        FKeyCommandes.F8command.nom = "open map";
        SavedPreferences.totalGamesPlayed = 7;
        var written = LevelPreference.liste.Select(l => l.currentValue).ToList();
        XMLHandler.sauvegarderPreferences();
        Assert.Contains("<xanaFirewall>3</xanaFirewall>", PreferencesTests.Saved());

        FreshStart();
        FKeyCommandes.F1command.nom = FKeyCommandes.F8command.nom = "";
        XMLHandler.chargerPreferences();
        Assert.Equal(written, LevelPreference.liste.Select(l => l.currentValue).ToList());
        Assert.Equal(3, SavedPreferences.xanaFirewallUse.currentValue);
        Assert.Equal("pl", VarG.langage);
        Assert.Equal("scan aelita", FKeyCommandes.F1command.nom);
        Assert.Equal("open map", FKeyCommandes.F8command.nom);
        Assert.Equal(7, SavedPreferences.totalGamesPlayed);
    }

    [Fact]
    public void LookupsAnswerInTheLanguageThatVarGNames()
    {
        using var play = Start("IntroScene");
        VarG.langage = "pl";
        Assert.Equal(Words.Instance.GetRow("quickgame")._pl, MSG.getWord("quickgame"));
        Assert.Equal(Sentences.Instance.GetRow("legal")._pl.Replace("$", "\n"), MSG.getSentence("legal"));
        Assert.Equal("Francja", MSG.getName("scFrance"));
        Assert.Equal(WindowsNames.Instance.GetRow("firewall")._pl, MSG.getWName("firewall"));
        Assert.Equal("França", MSG.getNameIN("pt", "scFrance"));
        Assert.Equal("NOTFOUND : nothing", MSG.getWord("nothing"));
        // The tables' three lists of keys stay aligned: row i is the key rowIds i names.
        Assert.Equal(Words.Instance.rowNames, Enumerable.Range(0, Words.Instance.Rows.Count).Select(i => ((Words.rowIds)i).ToString()));
        Assert.Equal(Sentences.Instance.rowNames, Enumerable.Range(0, Sentences.Instance.Rows.Count).Select(i => ((Sentences.rowIds)i).ToString()));
        Assert.Equal(Names.Instance.rowNames, Enumerable.Range(0, Names.Instance.Rows.Count).Select(i => ((Names.rowIds)i).ToString()));
        Assert.Equal(WindowsNames.Instance.rowNames, Enumerable.Range(0, WindowsNames.Instance.Rows.Count).Select(i => ((WindowsNames.rowIds)i).ToString()));
    }
}
