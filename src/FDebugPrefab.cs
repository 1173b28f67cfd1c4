/*
 * Debug window view that holds only a single Text reference.
 */
using UnityEngine.UI;

public class FDebugPrefab : FContentPrefab
{
	public Text texte;
}
