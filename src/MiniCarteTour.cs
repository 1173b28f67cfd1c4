/*
 * Binds a mini-map card to a tower, labelling it with a two-digit sector number and colouring its
 * sprite and line by who activated the tower. SetTour briefly activates the object to set it up,
 * then leaves it hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class MiniCarteTour : MiniCarte {
	public Text TXTWord;
	public Text TXTNum;
	
	public void SetTour(Tour newTour){
		this.gameObject.SetActive(true);
		linkedPoint = newTour;
		TXTWord.text = MSG.getWord("tour");
		// Sectors are shown from 1 and padded to two digits: ID_de_secteur 4 shows 05, 11 shows
		// 12.
		if(linkedPoint.GetComponent<Tour>().ID_de_secteur+1<10){
			TXTNum.text = "0"+(linkedPoint.GetComponent<Tour>().ID_de_secteur+1);
		}else{
			TXTNum.text = ""+(linkedPoint.GetComponent<Tour>().ID_de_secteur+1);
		}
		updateArt();
		this.gameObject.SetActive(false);
	}
	
	public void updateArt(){
		// These checks are not exclusive, so when several apply the last matching one wins, and a
		// KO tower overrides them all with grey.
		if(linkedPoint.GetComponent<Tour>().isActivatedBy("jeremie")){
			baseColor = GameScene.colorParameters.LGuideColorGreen;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"green");
		}
		if(linkedPoint.GetComponent<Tour>().isActivatedBy("xana")){
			baseColor = GameScene.colorParameters.LGuideColorRed;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"red");
		}
		if(linkedPoint.GetComponent<Tour>().isActivatedBy("hopper")){
			baseColor = GameScene.colorParameters.LGuideColorWhite;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"white");
		}
		if(linkedPoint.GetComponent<Tour>().isActivatedBy("lyoko")){
			baseColor = GameScene.colorParameters.LGuideColorBlue;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"blue");
		}
		if(linkedPoint.GetComponent<Tour>().isKo()){
			baseColor = GameScene.colorParameters.towerKo;
			line.SetColors(GameScene.colorParameters.towerKo,GameScene.colorParameters.towerKo);
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"grey");
			// This call replaces the colours set just above, so a KO line runs from towerKoLine to
			// sameWithAlpha.
			line.SetColors(GameScene.colorParameters.towerKoLine,sameWithAlpha);
		}else{
			// If no activator matched, baseColor keeps whatever value it already had.
			line.SetColors(baseColor,sameWithAlpha);
		}
	}
}
