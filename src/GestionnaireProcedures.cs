/*
 * Holds one Procedure object per game procedure, each built with its own label, and provides the
 * shared message used when a procedure is not available.
 */
using UnityEngine;

public class GestionnaireProcedures
{
    public Procedure transf = new Procedure("transf");
    public Procedure transp = new Procedure("transp");
    public Procedure virt = new Procedure("virt");
    public Procedure diffvirt = new Procedure("diffvirt");
    /// <summary>
    /// The field name and its label differ here: this one is labelled "link".
    /// </summary>
    public Procedure transition = new Procedure("link");
    public Procedure cdprog = new Procedure("cd prog");
    public Procedure rvlp = new Procedure("retour temporel");
    public Procedure modif_voix = new Procedure("modif voix");
    public Procedure carteville = new Procedure("carte ville");
    public Procedure inhibiteurs = new Procedure("inhibiteurs");
    public Procedure cryptosmasher = new Procedure("cryptosmash");
    public Procedure spiraleWeb = new Procedure("spirale web access");
    public Procedure carthageAccess = new Procedure("carthage access");
    public Procedure tunnel = new Procedure("gestion tunnel");
    public Procedure montecharge = new Procedure("monte-charges");
    public Procedure superscan = new Procedure("superscan");
    public Procedure connectLyoko = new Procedure("connectLyoko");
    public Procedure phone = new Procedure("phone");
    public Procedure cartevilleRecherchePhone = new Procedure("cmap phone research");

    /// <summary>
    /// Shows the unavailable text in blue through MSG.aff2 without naming any particular procedure.
    /// </summary>
    public void msg_pas_init_sansNom()
    {
        MSG.aff2(stringPasDispo(), MSGcolor.blue);
    }

    public string stringPasDispo()
    {
        // Two words looked up by key through MSG.getWord, joined by a single space.
        return MSG.getWord("procedure") + " " + MSG.getWord("indispo");
    }
}
