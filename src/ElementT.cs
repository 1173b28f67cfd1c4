/*
 * Makes an object vanish. Direct mode turns it fully transparent and disables its collider at
 * once; otherwise it fades to half opacity over three seconds, then disables the collider and
 * fades out over three more seconds.
 */
using UnityEngine;
using DG.Tweening;
public class ElementT : MonoBehaviour {
    Collider cl;
    MeshRenderer meshRenderer;
    // Use this for initialization
    void Start () {
        cl = GetComponent<Collider>();
        meshRenderer = GetComponent<MeshRenderer>();
	}

    public void detruire(bool direct = false) {
        if (direct)
        {
            meshRenderer.material.color = new Color(1, 1, 1, 0);
            kill();
        }
        else
        {
            meshRenderer.material.DOFade(0.5f, 3).OnComplete(killSuite);
        }
    }

    void killSuite() {
        if(cl)cl.enabled = false;
        meshRenderer.material.DOFade(0f, 3);
    }

    void kill() {
        if (cl) cl.enabled = false;
    }
}
