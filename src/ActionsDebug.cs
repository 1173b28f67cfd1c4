/*
 * Fills a debug window with a text dump of game state, rebuilt on each updateTimers call while the
 * window is open. It lists the warriors available in the factory and those whose last reached
 * objective is the scanners objective. It also shows the shared VarG string lists, the first three
 * scanner IDs, the guides, each camp's energy and every activated procedure.
 */
using UnityEngine;
using System.Collections.Generic;
public class ActionsDebug : ActionsF
{
	public FDebugPrefab graph;
	static int currentTime;
	static int oldTime;
	static RealObjectif sc;


	//INIT
	public ActionsDebug(string REFfcp="", float crdX=0, float crdY=0, string Nfenetre="unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	: base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { }

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		// Fetched once here so that getListFactoryScanners can compare objectives by reference.
		sc = RealObjectif.getByName("obj_scanners");
	}


	public override void updateTimers()
	{
		if (etat == ETAT.OUVERT)
		{
			string e = string.Empty;
			foreach (LyokoGuide g in LyokoGuide.liste) { e = e + " " + g.nom; }

			string p = string.Empty;
			foreach (Procedure pro in Procedure.liste) { if (pro.isActivated()) {p = p + "procedure " + pro.nom + " : " + "ON" + "\n";} }

			graph.texte.text = "" 
				+ "\n factorylist: " + getListFactory() + "\n factorylist_scanners: " + getListFactoryScanners()
				+ "\n transflist: " + getListContent(VarG.transfertliste) 
				+ "\n scanlist: " + getListContent(VarG.scannliste)
				+ "\n scanner1: " + Scanner.liste[0].id_int +  " / 2: " + Scanner.liste[1].id_int +  " / 3: " + Scanner.liste[2].id_int
				+ "\n virtlist: " + getListContent(VarG.virtliste) 
				+ "\n devirtlist: " + getListContent(VarG.devirtliste) 
				+ "\n selectlist:" + getListContent(VarG.selectionliste) 
				+ "\n frontierList: " + getListContent(VarG.frontiereliste) 
				+ "\n lostlist: " + getListContent(VarG.perdusliste)
				+ "\n listguides: " + e 
				+ "\n energy: J,X,L,H: " + Camps.jeremie.energieMANAGER.tauxACTUEL + ", " + Camps.xana.energieMANAGER.tauxACTUEL + ", " + Camps.neutre.energieMANAGER.tauxACTUEL + ", " + Camps.hopper.energieMANAGER.tauxACTUEL 
				+ "\n" + p
			;
		}
	}

	public string getListFactory()
	{
		string s = string.Empty;
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			// Warriors that are lost are left out even when they are available in the factory.
			if (lg.missionDisponible == true && lg.world == WorldType.factory && lg.isPerdu() == false) { s = s + lg.nom + " "; }
		}
		return s;
	}
	public string getListFactoryScanners()
	{
		string s = string.Empty;
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if (lg.missionDisponible == true && lg.world == WorldType.factory && lg.objectifLastReached == sc) { s = s + lg.nom + " "; }
		}
		return s;
	}
	/// <summary>
	/// Each entry is followed by a space, so a non-empty result ends with one and an empty list
	/// gives an empty string.
	/// </summary>
	public string getListContent(List<string> liste)
	{
		string s = string.Empty;
		foreach (string str in liste)
		{
			s = s + str + " ";
		}
		return s;
	}
}
