/*
 * Stores two names and a monster name, and builds a translated description from a damage word and
 * the monster's plural name.
 */
using UnityEngine;


public class Combo {
	public string nom1;
	public string nom2;
	public string descr;
	public string nomMonstre;

    public Combo()
    {

    }

    public void init(string NOM1, string NOM2, string NOM_MONSTRE)
    {
        nom1 = NOM1;
        nom2 = NOM2;
        nomMonstre = NOM_MONSTRE;
        descr = MSG.getWord("comboDegats") + " " + MSG.getName(nomMonstre + "Pluriel");
	}
}
