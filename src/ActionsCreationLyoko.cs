/*
 * Window for Lyoko creation; the only logic here caches its FCreationLyokoPrefab graph component
 * when the window is initialised.
 */
using UnityEngine;
using UnityEngine.UI;
public class ActionsCreationLyoko : ActionsF
{	
	public FCreationLyokoPrefab graph;

	//INIT
	public ActionsCreationLyoko(string REFfcp="", float crdX=0, float crdY=0, string Nfenetre="unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	: base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {

	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
	}
}
