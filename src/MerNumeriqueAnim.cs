using UnityEngine;
using DG.Tweening;

public class MerNumeriqueAnim : MonoBehaviour {
	public MeshRenderer meshRenderer;
	// Use this for initialization
	void Start () {
		// Three texture layers scroll at different speeds and directions with endless linear
		// loops, so the sea pattern never visibly repeats in step.
		meshRenderer.material.DOOffset(new Vector2(1,1),"_MainTex", 11).SetLoops(-1).SetEase(Ease.Linear);
		meshRenderer.material.DOOffset(new Vector2(1.1f,1.2f),"_MainTex2", 10).SetLoops(-1).SetEase(Ease.Linear);
		meshRenderer.material.DOOffset(new Vector2(1.3f,1.4f),"_MainTex3", 9).SetLoops(-1).SetEase(Ease.Linear);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
