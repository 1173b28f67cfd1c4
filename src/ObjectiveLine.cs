/*
 * Draws a two-point line between two map elements, lifting endpoints on towers by 5 units. In
 * objective mode the end follows the source LyokoGuide's objectif, checked each FixedUpdate, and
 * the line is drawn only while one exists; otherwise the object hides itself when either end is
 * missing.
 */
using UnityEngine;

public class ObjectiveLine : MonoBehaviour {
	private LyokoElement From;
	private LyokoElement To;
	public LineRenderer lr;
	public bool ModeObjectif;//Always display points

	private Vector3 heightBonusFrom = new Vector3(0,0,0);
	private Vector3 heightBonusTo = new Vector3(0,0,0);
	
	public void SetNull() {
		this.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// From must be non-null since its elementType is read; To is read only outside objective mode.
	/// </summary>
	public void SetTarget(LyokoElement from = null, LyokoElement to = null, bool modeObjectif = false) {
		From = from;
		To = to;
		ModeObjectif = modeObjectif;

		if(From.elementType == ElementTypes.Tour) {
			heightBonusFrom = new Vector3(0,5,0);
		} else {
			heightBonusFrom = new Vector3(0,0,0);
		}
		
		this.gameObject.SetActive(true);
		if(!ModeObjectif){
			if(To.elementType == ElementTypes.Tour) {
				heightBonusTo = new Vector3(0,5,0);
			} else {
				heightBonusTo = new Vector3(0,0,0);
			}
			lr.enabled = true;
		}else{
			lr.enabled = false;
		}
	}	
		void FixedUpdate() {
		if(From!=null && ModeObjectif){
			LyokoGuide LG = From as LyokoGuide;
			// Re-targets only when the objective changed; a null objective leaves lr as it is and
			// Update then disables it.
			if(LG.objectif != To){
				To = LG.objectif;
				if(LG.objectif != null){
					if(To.elementType == ElementTypes.Tour) {
						heightBonusTo = new Vector3(0,5,0);
					} else {
						heightBonusTo = new Vector3(0,0,0);
					}
					lr.enabled = true;
				}
			}
		}
	}

	void Update() {
		if(From != null) {
			if(To != null) {
				lr.SetPosition(0, From.transform.position+heightBonusFrom);
				lr.SetPosition(1, To.transform.position+heightBonusTo);
			} else {
				if(ModeObjectif){
					lr.enabled = false;
				}else{
					this.gameObject.SetActive(false);
				}
			}
		} else {
			this.gameObject.SetActive(false);
		}
	}
}
