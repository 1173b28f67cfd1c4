using UnityEngine;

//classe pour l'agrandissement d'annexes

public class FVisuelUHDPrefab : FContentPrefab {

	//camera projection affichée sur un image matériel
	[HideInInspector] public GameObject camPivot;
	[HideInInspector] public Camera camVisuel;

	public RectTransform rawImageContainer;
	public UnityEngine.UI.Image maskComplet;

	public Animator scanLineJitterAnm;

	//pour avoir en un objet toutes les données d'une annexe
	public Annexe annexe;
	public CarteGraph carteanim;
	public ActionsF af;

	//add AR-4918
	public GameObject unstableBox;
	public UnityEngine.UI.Text unstableBoxTXT, unstableBoxTXT2, unstableBoxTXT3;// CSP for 4.6

	public void Start()
	{
	}
	
	/// <summary>
	/// Creates a CarteGraph at the origin and sets the annex origins before parenting, so the new
	/// graph ends up under objectMove at local position zero.
	/// </summary>
	public CarteGraph addCG(){
		
		carteanim = Instantiate(GameScene.CGPrefab, new Vector3(0,0,0), Quaternion.identity) as CarteGraph;
		
		annexe.setOrigins(af, this.transform);
		
		// Parenting happens after setOrigins, so objectMove must already be set for this annex.
		carteanim.transform.SetParent(annexe.objectMove.transform);
		
		carteanim.transform.localPosition = new Vector2(0,0);
		
		return carteanim;
		
	}

}
