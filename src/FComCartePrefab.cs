/*
 * Com card window view: three menus, the block and info texts, the deadly-devirtualisation
 * colours, symbol sprites and a gauge animator. addCG makes the card graph for it by instantiating
 * the shared GameScene.CGPrefab and placing it under the annex's moving object.
 */
using UnityEngine;
using UnityEngine.UI;

public class FComCartePrefab : FContentPrefab
{
	public ActionsF af;
	public Annexe annexe;
	[System.NonSerialized] public CarteGraph carteanim;

	public MenuCom menuPrincipal, menuSecondaire, menuSecondaireD;
	public RectTransform bloc;
	public Text blocTXT, avantages, infoAttaques, devirtMortelle;
	public Color devMortelleColorON, devMortelleColorOFF, devMortelleColorEarthCodeNeeded;
	public GameObject symbole, symbAudioObj, comGaugesObj;
	public Sprite symbAlerte, symbAudio;
	public Animator comGauges;

	/// <summary>
	/// Creates the card graph under the annex, as FVisuelUHDPrefab does: af must be set first.
	/// </summary>
	public CarteGraph addCG()
	{
		// Each call creates a new card and overwrites the reference kept in carteanim.
		carteanim = Instantiate(GameScene.CGPrefab, new Vector3(0, 0, 0), Quaternion.identity) as CarteGraph;
		annexe.setOrigins(af, this.transform);
		// SetParent without a second argument keeps the world position, so the next line sets the
		// local position to zero to centre the card on objectMove.
		carteanim.transform.SetParent(annexe.objectMove.transform);
		carteanim.transform.localPosition = new Vector2(0, 0);
		return carteanim;
	}
}
