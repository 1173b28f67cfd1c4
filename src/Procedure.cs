/*
 * A named on/off procedure that reports its state changes as coloured chat messages. Every
 * instance the constructor builds is added to the static liste, which reset code walks to end them
 * all.
 */
using System.Collections.Generic;

public class Procedure
{
    public bool etat;

    public string nom = string.Empty;

    public bool isActivated()
    {
        return etat;
    }

    public static List<Procedure> liste = new List<Procedure>();

    public Procedure(string NAME)
    {
        nom = NAME;
        etat = false;
        liste.Add(this);
    }

    public string stringEnCours()
    {
        return nom + " : " + MSG.getWord("procedure") + " " + MSG.getWord("enCours");
    }

    public void msg_pas_init()
    {
        MSG.aff2(nom + " : " + MSG.getWord("procedure") + " " + MSG.getWord("noinit"), MSGcolor.grey);
    }

    /// <summary>
    /// Only an inactive procedure switches on and announces it; repeat calls are silent, and
    /// msg_deja_init is a separate call.
    /// </summary>
    public void initialiser()
    {
        if (!etat)
        {
            etat = true;
            MSG.aff2(nom + " : " + MSG.getWord("procedure") + " " + MSG.getWord("init"), MSGcolor.blue);
        }
    }

    public void msg_deja_init()
    {
        MSG.aff2(nom + " : " + MSG.getWord("procedure") + " " + MSG.getWord("deja") + " " + MSG.getWord("init"), MSGcolor.blue);
    }

    /// <summary>
    /// stopper and terminer both switch off and differ only in the word shown. An inactive
    /// procedure produces no message at all.
    /// </summary>
    public void stopper(bool withMSG = true)
    {
        if (etat)
        {
            etat = false;
            if (withMSG)
            {
                MSG.aff2(nom + " : " + MSG.getWord("procedure") + " " + MSG.getWord("annuler"), MSGcolor.blue);
            }
        }
    }

    public void terminer(bool withMSG = true)
    {
        if (etat)
        {
            etat = false;
            if (withMSG)
            {
                MSG.aff2(nom + " : " + MSG.getWord("procedure") + " " + MSG.getWord("terminer"), MSGcolor.blue);
            }
        }
    }
}
