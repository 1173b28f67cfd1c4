/*
 * Switches a RawImage warrior preview between the normal and the virtualized look. CallInit must
 * run before setMode or setCostume. It finds the transLG object, its Animator, the mesh filter and
 * renderer of its LGModel, and the two render-texture cameras, then calls setMode with no warrior
 * to show the normal look. setCostume fills the preview with a named mesh and its wireframe
 * texture.
 */
using UnityEngine;


public class ScannChoiceLG : MonoBehaviour {

    public Color32 virtCompleteColor;
    public Color32 frontiereColor;
	public Material virtCompleteMaterial;
	[HideInInspector]
	public GameObject	RTCam_LG_virtComplete;
	[HideInInspector]
	public GameObject	RTCam_LG_virt;	
	[HideInInspector]
	public TransLG transLG;
	[HideInInspector]
	public MeshFilter meshFilter;
	[HideInInspector]
	public MeshRenderer meshRenderer;
	[HideInInspector]
	public Animator transLG_anim;


	public void CallInit()
	{
		transLG = GameObject.Find ("transLG").GetComponent<TransLG> ();
		transLG_anim = transLG.gameObject.GetComponent<Animator > ();
		meshFilter=transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter> ();
		meshRenderer=transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer> ();

		RTCam_LG_virtComplete = GameObject.Find ("RTCam_LG_virtComplete");
		RTCam_LG_virt = GameObject.Find ("RTCam_LG_virt");
		setMode ();
	}

	/// <summary>
	/// A virtualized warrior, or one on the frontier, counts as virt and gets virtCompleteMaterial.
	/// The frontier look uses frontiereColor only while effacementActif is set. A null warrior
	/// gives the plain white look with no material.
	/// </summary>
	public void setMode(LyokoGuerrier lg=null)
	{
		bool virt=false;
		if (lg != null && lg.isVirt ()) {
			GetComponent<UnityEngine.UI.RawImage> ().material = virtCompleteMaterial;
			GetComponent<UnityEngine.UI.RawImage> ().color = virtCompleteColor;
			virt = true;
		} else if (lg != null && lg.isFront ()) {
			GetComponent<UnityEngine.UI.RawImage> ().material = virtCompleteMaterial;
            if (lg.frontiereProfil.effacementActif)
            {
                GetComponent<UnityEngine.UI.RawImage>().color = frontiereColor;
            }
            else
            {
                GetComponent<UnityEngine.UI.RawImage>().color = virtCompleteColor;
            }
            virt = true;
		} else {
			GetComponent<UnityEngine.UI.RawImage> ().material = null;
			GetComponent<UnityEngine.UI.RawImage> ().color = Color.white;
		}
		// A missing camera only logs a warning, but transLG must already be set by CallInit, or
		// reading transLG.pl throws.
		if (!RTCam_LG_virt) {
			Debug.LogWarning ("RT cam LG virt non trouvée!");
		} else {
			// The two cameras are always set to opposite states, so only one of them renders at a
			// time.
			RTCam_LG_virt.SetActive(!virt);
		}
		if (!RTCam_LG_virtComplete) {
			Debug.LogWarning ("RT cam LG virt Complete non trouvée!");
		} else {
			RTCam_LG_virtComplete.SetActive(virt);
		}
		transLG.pl.enabled = !virt;


	}

	/// <summary>
	/// Neither loop stops at a match, so the last item with the name wins; if nothing matches, the
	/// previous mesh or texture stays. The texture searched for is "wireframe_" followed by nom.
	/// </summary>
	public void setCostume(string nom)
	{
		foreach (Mesh m in GameScene.listeMeshes) {
			if (m.name == nom) {
				meshFilter.mesh = m;
			}
		}

		foreach (Texture t in GameScene.listeTextures) {
			if (t.name == "wireframe_"+nom) {
				meshRenderer.material.mainTexture = t;
			}
		}
		gameObject.SetActive (true);
	}
}
