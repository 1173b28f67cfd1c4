using UnityEngine;
using System.Collections.Generic;
using UnityEngine.EventSystems;

public class FTelephonePrefab : FContentPrefab {

	/// <summary>
	/// Fill gauge shown while a phone destination is being reached.
	/// </summary>
	public UnityEngine.UI.Image jaugeDestinationReached;
	public UnityEngine.UI.Text texteInfo;
	public GameObject noise;
	public Animator animator;
	public List<AudioSource> audioSources = new List<AudioSource>();

	public GameObject annexeListe, annexeListeContent;

	public UnityEngine.UI.Text annexeListeTxt;
	public Annexe annexeMvoix, annexeCaction;
	public UnityEngine.UI.Text txtnumero;//CSP in 4.6

	public List<GameObject> buttonList;

	public UnityEngine.UI.Text locateTxt;
	public GameObject buttonHover,slidePortrait;
	public PhoneDestinations phoneDestinationSystem;
	public PhoneLiberation phoneLiberationSystem;
	public PhoneStopFollowBloc phoneStopFollowBloc;


	//OBJETS AJOUTES DEPUIS MVOIX 1.7 (VERSION PATCH)
	//PERMETTENT DE METTRE UN PORTRAIT SOUS LA BULLE DE MVOIX

	public UnityEngine.UI.Image mvoix_portrait, 
	mvoix_portraitNoSpriteAnm, 
	mvoix_portraitAdd;

	public UnityEngine.UI.Text mvoix_nameTxt;

	public Animator mvoix_animator;

	//gestion canvas incrusté mvoix
	public GameObject mvoix_toile, mvoix_wave02, mvoix_wave03;
	//gestion canvas incrusté mvoix - BARRE FORME DEMANDE
	public Sprite barreHaute;
	/// <summary>
	/// Sprites for the top and bottom bars and the four corners of the inlaid mvoix frame.
	/// </summary>
	public Sprite barreBasse;
	public Sprite cbd;
	public Sprite cbg;
	public Sprite chg;
	public Sprite chd;

	
	#region alesEvents
	/// <summary>
	/// Keypad handler: the digit comes from the button and false is always passed as the second
	/// argument.
	/// </summary>
	public void telephone_boutonNum (int a){
		
		ActionsF.telephone.telephone_boutonNum(a, false);
		
	}
	#endregion
}
