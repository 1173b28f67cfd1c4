/*
 * Holds references for a superscan view: a XanaSigle, an Animator, texts, images and a RawImage.
 * callLocateButton forwards to ActionsF.superscan.localiserTour.
 */
using UnityEngine;

public class FSuperscanPrefab : FContentPrefab {
	public XanaSigle xanasigle;
	public Animator anim;
	public UnityEngine.UI.Text territoire_monde, coordonnees, infoTourTXT, tauxHP;// CSP in 4.6 !
	public UnityEngine.UI.Image etatTour, etatTourCadre;

	public UnityEngine.UI.RawImage rawImage;
	/// <summary>
	/// HideInInspector keeps these two public fields out of the inspector.
	/// </summary>
	[HideInInspector] public TourSuperscan Tour3D;
	[HideInInspector] public Camera RTCam_Superscan;






	
	#region alesEvents
	public void callLocateButton (){
		ActionsF.superscan.localiserTour ();
		
	}
	#endregion


}
