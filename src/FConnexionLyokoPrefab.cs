using UnityEngine;
using System.Collections;

public class FConnexionLyokoPrefab : FContentPrefab
{
	public CarreauxSept carreaux, toile;
	//objets de la scène, trouvés à l'initialisation
	[System.NonSerialized] public GameObject grille;
	[System.NonSerialized] public Camera camGrille;

	/// <summary>
	/// Started by ActionsConnexionLyoko.connexion: completes one tile at a time, counting in its
	/// index, then the link is established.
	/// </summary>
	IEnumerator coroutineTimer()
	{
		ActionsConnexionLyoko ac = ActionsF.connexionLyoko;
		while (ac.index < carreaux.listeAnimsCarreaux.Count)
		{
			yield return new WaitForSeconds(0.5f);
			if (!VarG.modePause)
			{
				carreaux.CompleteCarreau(ac.index);
				ac.index++;
			}
		}
		ac.animConnexionFinished();
	}
}
