using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Un secteur de Lyoko : ses tours et ses emplacements sont ses enfants dans la scène. Il reste
/// indisponible (caché) jusqu'à create ; detruire l'efface et fait tomber ce qui s'y trouve.
/// </summary>
public class Territoire : MonoBehaviour
{
	public string Nom = string.Empty;
	public int Id;
	public TerritoireType tType;
	public GameObject graph;
	public GameObject mer;
	public Transform elementTerritoiresUHD;
	public Color BgVisuelColor;
	public bool materCodesObtenus = true;
	public bool isInDestruction;
	public List<Tour> listeTours = new List<Tour>();
	public List<LyokoElement> listeEmplacements = new List<LyokoElement>();
	private bool indispo = true;

	public static List<Territoire> liste = new List<Territoire>();

	/// <summary>
	/// Enregistre le secteur dans son monde et numérote ses tours (tour1 à tour10, dans l'ordre de
	/// la scène) ; les emplacements sont tous ses éléments, tours comprises, hors guides.
	/// </summary>
	public Territoire initialisation(string NOM, int ID, MondeVirtuel monde, TerritoireType type)
	{
		Nom = NOM;
		Id = ID;
		tType = type;
		isInDestruction = false;
		indispo = true;
		if (!liste.Contains(this)) liste.Add(this);
		monde.addTerritoire(this);
		listeTours.Clear();
		listeTours.AddRange(GetComponentsInChildren<Tour>(true));
		for (int i = 0; i < listeTours.Count; i++)
		{
			listeTours[i].initialisation(Id, i, "lyoko");
		}
		listeEmplacements.Clear();
		foreach (LyokoElement e in GetComponentsInChildren<LyokoElement>(true))
		{
			if (!(e is LyokoGuide)) listeEmplacements.Add(e);
		}
		graph.SetActive(false);
		return this;
	}

	public void create(bool immediat = false)
	{
		if (!indispo)
		{
			if (!immediat) MSG.aff("territoireDejaCree", MSGcolor.grey);
			return;
		}
		StopAllCoroutines();
		isInDestruction = false;
		indispo = false;
		graph.SetActive(true);
		foreach (Tour t in listeTours)
		{
			t.recreate();
		}
	}

	/// <summary>
	/// Les tours s'effacent (10 s d'effet) puis le secteur disparaît ; en attendant on ne peut ni y
	/// virtualiser ni entrer dans ses tours.
	/// </summary>
	public void detruire(bool immediat = false, Tour tourOrigine = null)
	{
		if (indispo || isInDestruction) return;
		isInDestruction = true;
		foreach (Tour t in listeTours)
		{
			t.detruire();
		}
		if (immediat) finDestruction();
		else StartCoroutine(coroutineDestruction());
	}

	IEnumerator coroutineDestruction()
	{
		yield return new WaitForSeconds(10f);
		finDestruction();
	}

	/// <summary>
	/// Ce qui était encore sur le secteur tombe dans la mer numérique.
	/// </summary>
	void finDestruction()
	{
		for (int i = LyokoGuide.liste.Count - 1; i >= 0; i--)
		{
			LyokoGuide lg = LyokoGuide.liste[i];
			if (!lg.recyclable && lg.getTerritoire() == this)
			{
				if (lg.lgType == LgTypes.LyokoGuerrier) lg.devirtR(true, false);
				else lg.devirtualiser();
			}
		}
		indispo = true;
		isInDestruction = false;
		graph.SetActive(false);
	}

	public bool getIndispo()
	{
		return indispo;
	}

	public string getNomTraduit()
	{
		return MSG.getName(Nom);
	}

	public LyokoElement getEmplacementByName(string nomEmplacement)
	{
		return listeEmplacements.Find(e => e.name == nomEmplacement);
	}

	public static Territoire getByID(int id)
	{
		return liste.Find(t => t.Id == id);
	}

	public static Territoire getByName(string nomT)
	{
		return liste.Find(t => t.Nom == nomT);
	}

	public static bool isATerritoire(string nomT)
	{
		return getByName(nomT) != null;
	}

	public static string getNom(int id)
	{
		return getByID(id).Nom;
	}

	/// <summary>
	/// Un secteur au hasard, parmi les disponibles et/ou ceux de surface seulement.
	/// </summary>
	public static Territoire getHasardTerritoire(bool disponible = true, bool surface = true)
	{
		List<Territoire> l = liste.FindAll(t => (!disponible || !t.getIndispo()) && (!surface || t.tType == TerritoireType.surface));
		return l[Random.Range(0, l.Count)];
	}

	public static void razAll()
	{
		foreach (Territoire t in liste)
		{
			t.StopAllCoroutines();
			t.isInDestruction = false;
		}
		liste.Clear();
	}
}
