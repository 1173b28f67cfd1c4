/*
 * Shows and hides a UI panel by tweening its Image fill and sliding it between x=133 (hidden) and
 * x=-77 (shown) at y=-46, over ActionsComCarte.menuAnimSpeed with DOTween; without animation both
 * values are set at once.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MenuSecondaire : MonoBehaviour{
	public void desaffichage(bool withAnim=true){		
		if(withAnim){
			this.gameObject.SetActive(true);
		this.GetComponent<Image>().DOFillAmount(0,ActionsComCarte.menuAnimSpeed).SetEase(Ease.InSine);
		this.GetComponent<RectTransform>().DOAnchorPos(new Vector2(133,-46),ActionsComCarte.menuAnimSpeed).SetEase(Ease.InSine);
		}else{
		this.GetComponent<Image>().fillAmount = 0;
		this.gameObject.SetActive(false);
		}
	}
	
	public void affichage(bool withAnim=true){
		this.gameObject.SetActive(true);
		if (withAnim){
		// Snapping to x=133 first makes the slide start from the hidden spot whatever the current
		// position is.
		this.GetComponent<RectTransform>().anchoredPosition = new Vector2(133,-46);
		this.GetComponent<Image>().DOFillAmount(1,ActionsComCarte.menuAnimSpeed).SetEase(Ease.InSine);
		this.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-77,-46),ActionsComCarte.menuAnimSpeed).SetEase(Ease.InSine);
		}else{
		this.GetComponent<Image>().fillAmount = 1;
		this.GetComponent<RectTransform>().anchoredPosition = new Vector2(-77,-46);
		}
	}
}
