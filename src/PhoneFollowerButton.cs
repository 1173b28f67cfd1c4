/*
 * Controls one follower portrait on the phone: clicking it makes that warrior follow the caller,
 * or stops it following, and copies the caller's objective across. Its state is shown as a
 * highlight when the portrait follows the caller and a tint when the warrior is blocked or in a
 * digital world. A stop button variant instead clears the caller's own follow target.
 */
using UnityEngine;
using UnityEngine.UI;


public class PhoneFollowerButton : MonoBehaviour
{
	public bool selected;
	//
	public Image additive;
	//
	public LyokoGuerrier currentPortrait;
	//
	public bool stopButton;
	//
	public Image pic;
	//
	public Button btn;
	//
	private void Start()
	{

	}
	//
	public void maj()
	{
		// The stop button has no selection highlight to refresh.
		if (!this.stopButton)
		{
			LyokoGuerrier telephoneOwner = ActionsF.telephone.appelLG;
			if (this.currentPortrait.realFollow == telephoneOwner)
			{
				this.selected = true;
				this.additive.gameObject.SetActive(true);
			}
			else
			{
				this.selected = false;
				this.additive.gameObject.SetActive(false);
			}
		}
		// Blocked (orange) is checked before the world, so a blocked warrior in a digital world
		// still shows orange; both cases disable clicking.
		if (this.currentPortrait.getBloqueur() != null)
		{
			this.pic.color = GameScene.colorParameters.portraitPhoneOrange;
			this.btn.enabled = false;
			this.pic.enabled = false;
			this.pic.enabled = true;
		}
		else if (this.currentPortrait.world == WorldType.lyoko || this.currentPortrait.world == WorldType.frontiere || this.currentPortrait.world == WorldType.replika || this.currentPortrait.world == WorldType.merNumerique)
		{
			this.pic.color = GameScene.colorParameters.portraitPhoneGreen;
			this.btn.enabled = false;
			this.pic.enabled = false;
			this.pic.enabled = true;
		}
		else
		{
			this.pic.color = Color.white;
			this.btn.enabled = true;
			this.pic.enabled = false;
			this.pic.enabled = true;
		}
	}
	//
	public void set(LyokoGuerrier lg)
	{
		pic.sprite = SpriteSheet.getByName(GameScene.phoneFollowerPortraits_sp, "sps_telephoneFacesFollower_" + lg.nom);
		this.currentPortrait = lg;
	}
	//
	public void OnClick()
	{
		if (this.stopButton)
		{
			ActionsF.telephone.appelLG.realFollow = null;
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStopFollow);
		}
		else
		{
			if (!this.selected)
			{
				// Before linking, anyone already following this warrior is unlinked, so no one is
				// left following it.
				foreach (LyokoGuerrier lgRealF in LyokoGuerrier.liste)
				{
					if (lgRealF.realFollow == this.currentPortrait)
					{
						lgRealF.realFollow = null;
					}
				}
				ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStartFollow);
				this.currentPortrait.realFollow = ActionsF.telephone.appelLG;
				// The true-flagged objective is cleared first, then the caller's objective is
				// copied as the follower's own.
				this.currentPortrait.setObjectif(null, true);
				this.currentPortrait.setObjectif(ActionsF.telephone.appelLG.objectif, false);
			}
			else
			{
				ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStopFollow);
				this.currentPortrait.realFollow = null;
			}
			// Refreshes the highlight from realFollow rather than flipping selected directly.
			this.maj();
		}
	}
	//
	public void OnClickShortcut()
	{
		ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneCallFollower);
		// Dials the follower's number with a leading 0.
		ActionsF.telephone.autoComposer("0" + this.currentPortrait.telephoneNumInt);
	}

	//
	public void setFalse()
	{
		// Fully detaches the follower: no follow target and both objective forms cleared.
		this.selected = false;
		this.additive.gameObject.SetActive(false);
		this.currentPortrait.realFollow = null;
		this.currentPortrait.setObjectif(null, false);
		this.currentPortrait.setObjectif(null, true);
		this.maj();
	}
}
