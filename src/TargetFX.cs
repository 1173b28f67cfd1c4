/*
 * An effect that attaches to a LyokoElement. FX_at reparents it 0.5 units above the element and
 * plays FXtargetAnm. endAnim lowers it to 0.1 and sets afterAnim, but only for LyokoGuide targets.
 * From then on, Update hides the blip while the guide is enChute and replays it when the guide is
 * not.
 */
using UnityEngine;

public class TargetFX : LyokoElement {

	public Animator MainAnim;
	public LyokoElement targetType;
	public bool afterAnim=false;
	bool isAnimated =false;

	public void FX_at(LyokoElement e){
		afterAnim = false;
		isAnimated = false;
		GetComponent<MeshRenderer>().enabled=true;
		GetComponent<Animator>().enabled=true;
		targetType = e;
		gameObject.transform.SetParent (e.transform);
		gameObject.transform.localPosition = new Vector3(0,0.5f,0);
		MainAnim.Play ("FXtargetAnm", -1, 0f);
	 }

	public void endAnim(){
		if (targetType!=null && targetType.elementType==ElementTypes.LyokoGuide) {
		    gameObject.transform.localPosition = new Vector3 (0, 0.1f, 0);
		    afterAnim = true;
		}
	}

	/// <summary>
	/// afterAnim is set only for LyokoGuide targets, so the GetComponent calls find that component.
	/// isAnimated keeps FXblipLife from being restarted every frame.
	/// </summary>
	public void Update(){
		if (afterAnim) {
			if (!isAnimated && !targetType.GetComponent<LyokoGuide>().enChute) {
				MainAnim.Play ("FXblipLife");
				GetComponent<MeshRenderer> ().enabled = true;
				GetComponent<Animator> ().enabled = true;
				isAnimated = true;
			}
				
			if (isAnimated && targetType.GetComponent<LyokoGuide>().enChute) {
				GetComponent<Animator> ().enabled = false;
				GetComponent<MeshRenderer> ().enabled = false;
				isAnimated = false;
			}
		}
	}
}
