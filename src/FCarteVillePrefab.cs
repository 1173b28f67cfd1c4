/*
 * City map window view with only inspector references: phone bar, portrait slots and graphics,
 * three raw map images, locator group.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FCarteVillePrefab : FContentPrefab
{
	public Transform phoneBar;
	public List<GameObject> portraitPosList = new List<GameObject>();
	public List<GameObject> portraits_GraphListe = new List<GameObject>();
	public RawImage rawCityMap, rawCityMapFree, rawGyroMap;
	public CanvasGroup rawLocator;
}
