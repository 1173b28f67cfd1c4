/*
 * Holds references for a television view: two banner texts, a presenter Animator, two sprite
 * lists, an info image group, four background sprites and a special-edition banner. Start does
 * nothing.
 */
using UnityEngine;
using System.Collections.Generic;

public class FTelevisionPrefab : FContentPrefab {

	public UnityEngine.UI.Text txtBandeau0;
	public UnityEngine.UI.Text txtBandeau1;
	public Animator presentateur;
	public List<Sprite> ImagesInfo;
	public List<Sprite> ImagesInfoCipher;
	public GameObject imageInfoEnsemble;
	public UnityEngine.UI.Image imageInfo;
	public UnityEngine.UI.Image mainBG;
	public Sprite bgNight, bgDay, bgDayCold, bgNightCold;
	public GameObject BandeauEditionSpeciale;
	public UnityEngine.UI.Text TXTeditionSpeciale;

	public void Start(){
	}

}
