/*
 * Hides itself at start. While it is shown and a call is active, each frame it writes the called
 * warrior's current objective and last reached objective, using ??? when one is absent. It also
 * sets the gauge from the guide's distance percentage, so 40 gives a 0.4 fill.
 */
using UnityEngine;
using UnityEngine.UI;

public class DestinationInfoPanel : MonoBehaviour {

	public Text categoryLocDest;
	public Text location;
	public Text destination;
	public Image jaugeDestination;
	// Use this for initialization

	void Start () {
		gameObject.SetActive(false);
	}
		
	
	// Update is called once per frame
	void Update () {
		if((isActiveAndEnabled)&&(ActionsF.telephone.appel != "")){
			FactoryGuide fg = ActionsF.telephone.appelLG.factoryGuide;

			if (fg.lg.objectif != null) {
				destination.text = fg.lg.objectif.nomTraduit;
			} else {
				destination.text = "???";
			}
			if (fg.lg.objectifLastReached != null) {
				location.text = fg.lg.objectifLastReached.nomTraduit;
			} else {
				location.text = "???";
			}

			jaugeDestination.fillAmount = fg.distancePercentageFromObjective/100f;
		}

	}
}
