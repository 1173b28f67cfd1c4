/*
 * Sets the attached UI Image's colour to alphaZero on Awake.
 */
using UnityEngine;

public class FondInterface : MonoBehaviour {
    public GameObject barres;

    public Color32 alphaZero;

    void Awake(){
        GetComponent<UnityEngine.UI.Image>().color = alphaZero;
    }
}
