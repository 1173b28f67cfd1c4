using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Fenêtre des trois scanners: un ScannerObject par Scanner (même index). On y sélectionne des
/// scanners (console scanners.1-3 / .all) pour les charger ou décharger (scanners.on / .off).
/// </summary>
public class ActionsScanners : ActionsF
{
	public FScannersPrefab graph;
	List<int> selection = new List<int>();//index des scanners sélectionnés

	public ActionsScanners(string REFfcp = "", float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		graph = fenetreGameObject.GetComponent<FScannersPrefab>();
		raz();
	}

	public override void onOpenStarted()
	{
		majApparencesScanners(true);
	}

	public override void raz()
	{
		selection.Clear();
	}

	/// <summary>
	/// Id du premier scanner chargé et sans guerrier, 99 s'il n'y en a aucun.
	/// </summary>
	public int return_scannerlibre()
	{
		foreach (Scanner s in Scanner.liste)
		{
			if (s.activable && s.id_int == string.Empty)
			{
				return s.id;
			}
		}
		return 99;
	}

	/// <summary>
	/// Id du scanner qui contient ce guerrier, 99 s'il n'est dans aucun.
	/// </summary>
	public int return_scannerid(string nomLG)
	{
		foreach (Scanner s in Scanner.liste)
		{
			if (s.id_int == nomLG)
			{
				return s.id;
			}
		}
		return 99;
	}

	/// <summary>
	/// Relie chaque ScannerObject à son scanner et redessine jauge, barre de virt. et sélection;
	/// direct met la jauge tout de suite à la puissance du scanner.
	/// </summary>
	public void majApparencesScanners(bool direct)
	{
		for (int i = 0; i < Scanner.liste.Count && i < graph.scannersListe.Count; i++)
		{
			graph.scannersListe[i].SetMatchingScanner(i);
			animerscannerpower(i, direct);
			graph.scannersListe[i].barre_virt.gameObject.SetActive(Scanner.getScanner(i).etat == 2);
			graph.scannersListe[i].fxSelection.gameObject.SetActive(selection.Contains(i));
		}
	}

	//les cercles du scanner tournent tant qu'il a de la puissance
	public void animerscannerpower(int id, bool direct)
	{
		ScannerObject so = graph.scannersListe[id];
		so.UpdateJauges(direct);
		float vitesse = Scanner.getScanner(id).puissance > 0 ? 1f : 0f;
		so.cercleanim0.speed = vitesse;
		so.cercleanim1.speed = vitesse;
		so.cercleanim2.speed = vitesse;
	}

	public void animerBarreVirtDevirt(int id)
	{
		graph.scannersListe[id].barre_virt.gameObject.SetActive(true);
		graph.scannersListe[id].barre_virt.Play("scannerBarreVirt", -1, 0f);
	}

	public void killBarreVirt(int id)
	{
		graph.scannersListe[id].barre_virt.gameObject.SetActive(false);
	}

	//numero de 1 à 3: sélectionne le scanner, ou le désélectionne s'il l'était
	public void selectionner(int numero)
	{
		if (!selection.Remove(numero - 1))
		{
			selection.Add(numero - 1);
		}
		finSelection();
	}

	public void selectionnerALL()
	{
		selection.Clear();
		for (int i = 0; i < Scanner.liste.Count; i++)
		{
			selection.Add(i);
		}
		finSelection();
	}

	void finSelection()
	{
		selection.Sort();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
		if (selection.Count == 0)
		{
			MSG.aff("noScannerSelected", MSGcolor.blue);
		}
		else
		{
			string numeros = string.Empty;
			foreach (int i in selection)
			{
				numeros += " " + (i + 1);
			}
			MSG.aff2(MSG.getWord("selection") + " " + MSG.getWord("scanner") + " :" + numeros, MSGcolor.blue);
		}
		majApparencesScanners(false);
	}

	//charge (true) ou décharge les scanners sélectionnés
	public void selectionAction(bool brancher)
	{
		if (selection.Count == 0)
		{
			MSG.aff("noScannerSelected", MSGcolor.grey);
			return;
		}
		foreach (int i in selection)
		{
			if (brancher)
			{
				Scanner.getScanner(i).brancher();
			}
			else
			{
				Scanner.getScanner(i).debrancher();
			}
		}
	}
}
