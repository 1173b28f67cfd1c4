/*
 * Adds a single private GameObject field, sbcharge, to FContentPrefab.
 */
using UnityEngine;
using UnityEngine.UI;

public class FScannerIndivPrefab : FContentPrefab {

	private GameObject sbcharge;
}
