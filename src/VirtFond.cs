/*
 * Holds inspector-assigned references to scene objects, two Text labels, several Animators and a
 * CarreauxSept so other code can reach them; its Start and Update contain no code.
 */
using UnityEngine;
using UnityEngine.UI;

public class VirtFond : MonoBehaviour {
  	public GameObject fleche;

    public Text nomCRD;
    public Text nomCRD2;

    public GameObject lyokosphere;
    public Animator terreTourneBleu;
    public Animator terreTourneBlanche;
    public GameObject carthageMiniBleu;

    public GameObject lyokomapSector;
    public GameObject lyokomapSectorBG;
    public Animator barretteVerteSector;
    public CarreauxSept carreauxSept;

	
	// Use this for initialization
	void Start () {
		
	}	
	// Update is called once per frame
	void Update () {
		
	}
}
