using UnityEngine;

public class FLegendPrefab : FContentPrefab
{
	public GameObject contentToScroll;
	public LegendBloc blocModele;

	//ajoute une entrée de légende dans la liste qui défile
	public void createLegendBloc(string colorName, string nom)
	{
		LegendBloc b = Instantiate(blocModele) as LegendBloc;
		b.transform.SetParent(contentToScroll.transform, false);
		b.setValues(colorName, nom);
	}
}
