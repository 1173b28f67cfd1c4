/*
 * Colour palette set in the inspector, with no logic. It holds button-state colours, tower colours
 * per owner plus a KO line colour, guide colours, a parallel towerSuperS set, text colours and
 * phone portrait colours.
 */
using UnityEngine;

public class ColorParameters : MonoBehaviour {

	public Color32 btnTransBase;
	public Color32 btnTransTransf;
	public Color32 btnTransScann;
	
	
	public Color32 towerNeutre;
	public Color32 towerJeremie;	
	public Color32 towerXana;
	public Color32 towerHopper;	
	public Color32 towerKo;
	public Color32 towerKoLine;
	
	public Color32 LGuideColorRed;
	public Color32 LGuideColorPurple;
	public Color32 LGuideColorYellow;
	public Color32 LGuideColorGreen;
	public Color32 LGuideColorWhite;
	public Color32 LGuideColorBlue;

	public Color32 towerSuperSNeutre;
	public Color32 towerSuperSJeremie;	
	public Color32 towerSuperSXana;
	public Color32 towerSuperSHopper;	
	public Color32 towerSuperSKo;

	public Color32 accTextColor;
	public Color32 accTextColorPhone;

	public Color32 whiteTransparent;

	public Color32 portraitPhoneOrange;
	public Color32 portraitPhoneGreen;
	public Color32 portraitPhoneBlue;

}
