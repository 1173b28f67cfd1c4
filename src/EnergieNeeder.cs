using System.Collections.Generic;

/// <summary>
/// Ce qui tient de l'énergie (tour, scanner, programme…) : garde ce que chaque camp lui a envoyé
/// jusqu'à ce qu'elle soit rendue au fournisseur du camp. Une tour est prise par le camp qui y a
/// mis le plus d'énergie.
/// </summary>
public class EnergieNeeder
{
	public static List<EnergieNeeder> liste = new List<EnergieNeeder>();
	public string typeNeeder;
	public int typeNeederTOURID;
	public string nom;
	// énergie reçue de chaque camp, par numéro de fournisseur (VarG.campNames)
	int[] taux = new int[VarG.campNames.Length];
	// camps dans l'ordre où ils ont envoyé : à égalité, le premier arrivé domine
	List<int> ordre = new List<int>();

	public EnergieNeeder(string TYPE, int TOURID = 0, string NOM = "")
	{
		typeNeeder = TYPE;
		typeNeederTOURID = TOURID;
		nom = NOM;
		liste.Add(this);
	}

	public string getName()
	{
		if (nom != string.Empty) return nom;
		if (typeNeeder == "tour" || typeNeeder == "scanner") return typeNeeder + " " + (typeNeederTOURID + 1);
		return typeNeeder;
	}

	public void recevoir(int a, int camp)
	{
		if (!ordre.Contains(camp)) ordre.Add(camp);
		taux[camp] += a;
		if (typeNeeder == "tour") Tour.getByID(typeNeederTOURID).testPriseDeControle();
	}

	/// <summary>
	/// Rend à chaque camp ce qu'il a envoyé (perdu si rendre est faux). Une tour garde l'énergie de
	/// son camp dominant, celui qui la tient, sauf avec dominantAussi.
	/// </summary>
	public void rendreEnergie(bool rendre = true, bool dominantAussi = false)
	{
		int d = dominant();
		foreach (int c in ordre.ToArray())
		{
			if (c == d && !dominantAussi && typeNeeder == "tour") continue;
			if (rendre && taux[c] > 0) Camps.getByName(VarG.campNames[c]).energieMANAGER.getBack(taux[c], typeNeeder);
			taux[c] = 0;
			ordre.Remove(c);
		}
	}

	int dominant()
	{
		int d = -1;
		foreach (int c in ordre) if (taux[c] > 0 && (d == -1 || taux[c] > taux[d])) d = c;
		return d;
	}

	int mineur()
	{
		int d = dominant(), m = -1;
		foreach (int c in ordre) if (c != d && taux[c] > 0 && (m == -1 || taux[c] > taux[m])) m = c;
		return m;
	}

	public string getCampDominant_name() { int d = dominant(); return d == -1 ? string.Empty : VarG.campNames[d]; }
	public int getCampDominant_energie() { int d = dominant(); return d == -1 ? 0 : taux[d]; }
	public string getCampMineur_name() { int m = mineur(); return m == -1 ? string.Empty : VarG.campNames[m]; }
	public int getCampMineur_energie() { int m = mineur(); return m == -1 ? 0 : taux[m]; }

	public int getTauxByName(string campNom)
	{
		int c = System.Array.IndexOf(VarG.campNames, campNom);
		return c == -1 ? 0 : taux[c];
	}

	public void raz()
	{
		System.Array.Clear(taux, 0, taux.Length);
		ordre.Clear();
	}

	public static void razALL()
	{
		foreach (EnergieNeeder en in liste) en.raz();
		liste.Clear();
	}
}
