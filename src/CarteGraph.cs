using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A fighter's game card: portrait, PV and AP, defense and status symbols, gauge and loss/regain
/// effects. Used in the transfer bar, on com cards, on the visual and on the battle cards.
/// </summary>
public class CarteGraph : MonoBehaviour
{
	/// <summary>
	/// The card's own Animator: its clips' events (anmNextCard, anmOnTop) are received here.
	/// </summary>
	[System.NonSerialized] public Animator anim;
	public Image fond, portrait, jauge, modificateur;
	public Text txtPV, txtAP;
	public GameObject defense, star, pertePV, regainPV, regainAP;
	public ModificateurColors modifColors;
	public int indexInBarreTransf;
	public LyokoGuerrier LGref;
	/// <summary>
	/// Guide shown on a battle card; its polymorphisme gives the portrait of a polymorph.
	/// </summary>
	[System.NonSerialized] public LyokoGuide guideRef;
	private bool clickable = true;

	void Awake()
	{
		anim = GetComponent<Animator>();
	}

	public void setLGref(LyokoGuerrier lg)
	{
		LGref = lg;
		setPortrait(lg.nom);
		// The star is put back in front; reculStar moves it behind for the cards that need it.
		star.transform.SetAsLastSibling();
		setToGrey(false);
	}

	/// <summary>
	/// Battle card: a LyokoGuerrier shows as its own card, any other guide by its name.
	/// </summary>
	public void setGuide(LyokoGuide g)
	{
		raz();
		guideRef = g;
		if (LyokoGuerrier.isLyokoGuerrier(g.nom))
			setLGref(LyokoGuerrier.getByName(g.nom));
		else
		{
			setPortrait(g.nom);
			setToGrey(false);
		}
		if (g.polymorphisme != string.Empty)
			polymorpher();
	}

	void setPortrait(string nom)
	{
		portrait.sprite = SpriteSheet.getByName(GameScene.carteJeuPortrait_sp, "carteJeuPortrait_" + nom);
		portrait.gameObject.SetActive(true);
	}

	/// <summary>
	/// The polymorph's card takes the portrait of the fighter it copies.
	/// </summary>
	public void polymorpher()
	{
		setPortrait(guideRef.polymorphisme);
	}

	public void reculStar()
	{
		star.transform.SetAsFirstSibling();
	}

	public void setToGrey(bool grey)
	{
		fond.color = grey ? Color.grey : Color.white;
		portrait.color = grey ? Color.grey : Color.white;
	}

	/// <summary>
	/// Grey view with no fighter in the card.
	/// </summary>
	public void raz()
	{
		LGref = null;
		guideRef = null;
		portrait.gameObject.SetActive(false);
		txtPV.text = string.Empty;
		txtAP.text = string.Empty;
		defense.SetActive(false);
		modificateur.gameObject.SetActive(false);
		pertePV.SetActive(false);
		regainPV.SetActive(false);
		regainAP.SetActive(false);
		jauge.fillAmount = 0f;
		setToGrey(true);
	}

	public void maj(int PV, int AP, bool modeDefense)
	{
		txtPV.text = PV.ToString();
		txtAP.text = AP.ToString();
		defense.SetActive(modeDefense);
	}

	/// <summary>
	/// v from 0 to 100.
	/// </summary>
	public void majJauge(float v)
	{
		jauge.fillAmount = v / 100f;
	}

	/// <summary>
	/// Status code of LyokoGuide.blocageATT: 2 to 7 show the status symbol in its colour.
	/// </summary>
	public void MAJ_modificateur(int a)
	{
		modificateur.gameObject.SetActive(a >= 2 && a <= 7);
		modificateur.color = modifColors.GetNColor(a);
	}

	public void disableClick()
	{
		clickable = false;
	}

	/// <summary>
	/// Click on the portrait: selects the fighter on the virtual map.
	/// </summary>
	public void clic()
	{
		if (clickable && LGref != null && LGref.isVirt())
			ActionsF.carteVirtuelle.centrer(LGref.getGuide());
	}

	/// <summary>
	/// Animation event of carteGraph_distribute: the next card of the transfer bar is dealt.
	/// </summary>
	public void anmNextCard()
	{
		BarreTransfert.callNextCard(indexInBarreTransf);
	}

	/// <summary>
	/// Animation event of carteGraph_distribute at its end: the card is on top of the transfer bar.
	/// </summary>
	public void anmOnTop()
	{
		BarreTransfert.carteIsOnTopTransf(this);
	}
}
