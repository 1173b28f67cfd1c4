using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class FTransitionPrefab : FContentPrefab {

	public Animator baseAnim;
	public Animator casetextevirt, casetextebas, adnMix;

	public Animator blob, chargePurple, icperso, pouls;
	public UnityEngine.UI.Image poulsApparence;
	public Animator carrevert, cbvert, icvert, barrecharggauche, aiguilles;
	public GameObject anomalie;
	
//add AR-5548
	public VirtFond virtFond;
	public ScannChoiceLG choiceLG;
	
	//pour utiliser ces objets en utilisant l'action XANA : RVLP TRANSITION
	public GameObject frontiere;
	public UnityEngine.UI.Image frontiereCharge;
	public UnityEngine.UI.Text frontiereChargeTXT;//CSP in 4.6
	public Animator frontiereChargesV;
	public Animator frontiereBlocTXT0, frontiereBlocTXT1, frontiereBlocTXT2, frontiereBlocTXT3;
	public GameObject analysisDoneLight;
	
	//pour altérer les carrés de la zone frontière
	public CarreauxSept frontiereCarreauxSept;
	//pour gérer les bandeaux timelapse (ceux qui bougent, vitesse différente : règle l'absence de nombre premier)
	public TableauTransJauges tableauxJauges;
	//pour gérer les bandeaux bleus en dessous de ceux du dessus
	public TableauxBleus tableauxBleus;
	
	public GameObject surlum, attacheCarteScan;
	
	//SCAN ONLY
	public List<Animator> scanJaugesListe;
	
	//SCAN ET CF
	public List<TransfCase> transfcases;

	#region  elementsPourLeRaw
	public List<GameObject> camListe, camSectorListe, camSectorInsideListe ;
	
	public List<MeshFilter> sectorMeshFilterListe ;
	
	public RawImage rawFusion, rawConfusion, rawEchange;// CSP in 4.6
	#endregion
	
	
	[HideInInspector]
	public GameObject camera_LyokoMap, separatedSectorElements;
	[HideInInspector]
	public MeshFilter sectorMeshFilter;
	
	public RawImage rawLyokoMap;//CSP
	
	public Countdown CRB;
	
	//INTERFACE AVEC ADN ET DECODE  -----------------
	
	public AnalysisEnsemble analysisEnsemble;
	
	public GameObject analysisEnsembleObj;
	
	public GameObject buttonDna;
	
	public Color32 carreGreen, carreRed, carreJaune, carreBlue;
	
	public void Start(){
		
	}
	
	/// <summary>
	/// Starts the DNA analysis only after a warrior has been chosen; an empty name skips the call
	/// rather than looking up a missing warrior.
	/// </summary>
	public void clickToADN(){
		if(ActionsF.transition.nomLG_choisi != string.Empty)
		{
			LyokoGuerrier.getByName(ActionsF.transition.nomLG_choisi).dna_doAnalyze();
		}
	}
}
