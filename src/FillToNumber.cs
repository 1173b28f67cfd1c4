using UnityEngine;
using UnityEngine.UI;

public class FillToNumber : MonoBehaviour {

    public Image fill;
    public Text txt;

	// Update is called once per frame
	void Update () {
        // Truncates rather than rounds, so a fill of 0.999 shows 99% and only a full 1.0 shows
        // 100%.
        txt.text = ((int)(fill.fillAmount*100))+"%";
	}
}
