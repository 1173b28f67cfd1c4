/*
 * Adds only a public list of ScannerObject entries to FContentPrefab.
 */
using UnityEngine;
using System.Collections.Generic;

public class FScannersPrefab : FContentPrefab {

	public List<ScannerObject> scannersListe;

}
