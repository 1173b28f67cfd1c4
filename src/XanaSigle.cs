/*
 * Shows and hides an Image with a DOTween fade and scale, either instantly or animated, and
 * deactivates the GameObject once it is hidden.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;


public class XanaSigle : MonoBehaviour {
    public Image image;


	// Use this for initialization
	void Start() {
        GetComponent<Animator>().Play("xanaSigleAnmSize", -1, 0);
    }

    public void Effacer(bool direct = false) {
        // Hiding an inactive object, or showing an active one in Afficher, does nothing.
        if (gameObject.activeSelf) {
            if (direct) {
                gameObject.transform.localScale = new Vector2(0.75f, 0.75f);
                image.DOFade(0, 0);
                gameObject.SetActive(false);
            } else {
                // The animated path starts from full size, fades over 0.5 s while shrinking to
                // 0.75, and End deactivates the object when the scale tween completes.
                gameObject.transform.localScale = new Vector2(1f, 1f);
                image.DOFade(0, 0.5f);
                gameObject.transform.DOScale(0.75f, 0.5f).OnComplete(End);
            }
        }
    }

    void End () {
    gameObject.SetActive(false);
    }

    public void Afficher (bool direct = false) {
        Debug.Log("affichage");
        if (!gameObject.activeSelf) {
        // Activation comes first; the animated path then grows from 0.75 to 1 over one second
        // while fading in.
        gameObject.SetActive(true);
            if (direct) {
                gameObject.transform.localScale = new Vector2(1f, 1f);
                image.DOFade(1, 0);
            } else {
                gameObject.transform.localScale = new Vector2(0.75f, 0.75f);
                image.DOFade(1, 1f);
                gameObject.transform.DOScale(1, 1f).OnComplete(End2);
            }
        }
    }
    void End2() {
    }
}
