/*
 * Virtual map view with its raw map image, RawLocator and CibleOver.
 */
using UnityEngine.UI;

public class FCarteVirtuellePrefab : FContentPrefab
{
	public RawImage rawImageVmap;
	public RawLocator rawLocator;
	public CibleOver cibleOver;
}
