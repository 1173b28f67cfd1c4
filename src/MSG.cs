/*
 * Formats messages and stacks them at the top of an on-screen text log, and looks up text in four
 * Google2u tables. Each get* lookup uses VarG.langage as the column and turns "$" into newlines.
 * If the cell is empty and the language is not "en", it falls back to the English cell. If
 * anything in the lookup throws, it returns a "NOTFOUND" marker. The aff family wraps text in a
 * color tag chosen by MSGcolor and puts the newest line first.
 */
using UnityEngine;
using System;
using Google2u;

public class MSG : MonoBehaviour
{
    /// <summary>
    /// Static singleton table handles, read once when the class is first used and shared by every
    /// lookup below.
    /// </summary>
    public static WindowsNames windowNamesInstance = WindowsNames.Instance;
    public static Words wordsInstance = Words.Instance;
    public static Names namesInstance = Names.Instance;
    public static Sentences sentencesInstance = Sentences.Instance;


    /// <summary>
    /// Treats msg as a key in the Words table (via getWord), so an unknown key shows up in the log
    /// as "NOTFOUND : key".
    /// </summary>
    public static void aff(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        string bal = string.Empty;
        string be = string.Empty;

        // Only red and grey add tags; blue, the default, leaves bal and be empty so the line keeps
        // the log's default color.
        switch (msc)
        {
            case MSGcolor.red:
                bal = "<color=#B93E41FF>";
                be = "</color>";
                break;
            case MSGcolor.grey:		
                bal = "<color=#65727DFF>";
                be = "</color>";
                break;
        }
        // Prepends, so the newest message is on top; e.g. red "x" gives "<color=#B93E41FF>- " +
        // getWord("x") + "</color>\n" followed by the old text.
        ActionsF.commandes.graph.aff.text = bal + "- " + getWord(msg) + be + "\n" + ActionsF.commandes.graph.aff.text;
    }

    /// <summary>
    /// Same as aff, but msg is shown as given with no table lookup.
    /// </summary>
    public static void aff2(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        string bal = string.Empty;
        string be = string.Empty;

        switch (msc)
        {
            case MSGcolor.red:
                bal = "<color=#B93E41FF>";
                be = "</color>";
                break;
            case MSGcolor.grey:
                bal = "<color=#65727DFF>";
                be = "</color>";
                break;
        }
        ActionsF.commandes.graph.aff.text = bal + "- " + msg + be + "\n" + ActionsF.commandes.graph.aff.text;
    }


    public static void affDEJAouvert(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        string bal = string.Empty;
        string be = string.Empty;

        switch (msc)
        {
            case MSGcolor.red:
                bal = "<color=#B93E41FF>";
                be = "</color>";
                break;
            case MSGcolor.grey:
                bal = "<color=#65727DFF>";
                be = "</color>";
                break;
        }
        // Appends the translated words for the keys "deja" and "ouvert", space-separated, inside
        // the same color tags as msg.
        ActionsF.commandes.graph.aff.text = bal + "- " + msg + " " + getWord("deja") + " " + getWord("ouvert") + be + "\n" + ActionsF.commandes.graph.aff.text;
    }


    public static void affDEJAinit(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        string bal = string.Empty;
        string be = string.Empty;

        switch (msc)
        {
            case MSGcolor.red:
                bal = "<color=#B93E41FF>";
                be = "</color>";
                break;
            case MSGcolor.grey:
                bal = "<color=#65727DFF>";
                be = "</color>";
                break;
        }
        // Like affDEJAouvert, but the second word comes from the key "init".
        ActionsF.commandes.graph.aff.text = bal + "- " + msg + " " + getWord("deja") + " " + getWord("init") + be + "\n" + ActionsF.commandes.graph.aff.text;
    }


    public static string getSentence(string mot)
    {
        // Kept as the result if GetRow or GetStringData throws, since the catch only logs.
        string t = "NOTFOUND : " + mot;
        try
        {
            t = sentencesInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$", "\n");
            if (t == string.Empty && VarG.langage != "en")
            {
                // The English fallback reads _en directly, so any "$" in it stays literal instead
                // of becoming a newline.
                t = sentencesInstance.GetRow(mot)._en;
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }
        return t;
    }

    /// <summary>
    /// Takes the language column explicitly and has no English fallback: an empty cell returns an
    /// empty string.
    /// </summary>
    public static string getNameIN(string langue,string mot)
    {
        string t = "NOTFOUND : " + mot;
        try
        {
            t = namesInstance.GetRow(mot).GetStringData(langue).Replace("$", "\n");
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }
        return t;
    }

    public static string getWord(string mot)
    {
        string t = "NOTFOUND : " + mot;
        try
        {
            t = wordsInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$","\n");
            if (t == string.Empty && VarG.langage != "en") { 
                t = wordsInstance.GetRow(mot)._en;
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }
        return t;
    }


    public static string getName(string mot)
    {
        string t = "NOTFOUND : " + mot;
        try
        {
            t = namesInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$", "\n");
            if (t == string.Empty && VarG.langage != "en") {
                t = namesInstance.GetRow(mot)._en;
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }
        return t;
    }


    public static string getWName(string mot)
    {
        // This marker has no " : " separator, so a failed lookup returns e.g. "NOTFOUNDkey", while
        // the log line still uses "NOTFOUND : key".
        string t = "NOTFOUND" + mot;
        try
        {
            t = windowNamesInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$", "\n");

            if (t == string.Empty && VarG.langage!="en") {                
                t = windowNamesInstance.GetRow(mot)._en;
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }
        return t;
    }

    /// <summary>
    /// The body is empty, so calling it has no effect.
    /// </summary>
    public static void chargerTraduction() {
    }
}
