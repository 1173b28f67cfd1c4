/*
 * Shows the phone's unblocking panel while the warrior on the call is blocked: it shows the
 * blocker's portrait and reason, and fills a progress gauge while a matching imitated voice is
 * active. Progress lives on the warrior, so it carries across frames, and at 1 the warrior is
 * unblocked. The panel deactivates itself when there is no caller or the caller is no longer
 * blocked.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class PhoneLiberation : MonoBehaviour
{
	public Image jauge;
	//
	public Text blocageTXT;
	//
	public Text liberationTXT;
	//
	public GameObject blocJaugeTxt;
	//
	public Text blocageInfoTXT;
	//
	public Image portrait;
	//
	public Image portraitAdd;
	private uint multiNext = 0u;
	/// <summary>
	/// Portrait sprite suffix; costume 1 switches it to S4, except for blockers with uniqueCostume,
	/// which always use S3.
	/// </summary>
	private string suffix = "S3";
	private void Start()
	{
		this.blocJaugeTxt.SetActive(false);
		this.blocageInfoTXT.gameObject.SetActive(true);
		this.blocageInfoTXT.text = MSG.getWord("blocageInfo");
		if (LyokoGuerrier.costumeID == 1)
		{
			this.suffix = "S4";
		}
		this.liberationTXT.text = MSG.getWord("liberation") + "...";
	}
	private void Update()
	{
		if (ActionsF.telephone.appelLG != null)
		{
			if (ActionsF.telephone.appelLG.getBloqueur() != null)
			{
				if (ActionsF.telephone.appelLG.getBloqueur().uniqueCostume)
				{
					this.portrait.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, ActionsF.telephone.appelLG.getBloqueur().nom + "S3");
					this.portraitAdd.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, ActionsF.telephone.appelLG.getBloqueur().nom + "S3");
				}
				else
				{
					this.portrait.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, ActionsF.telephone.appelLG.getBloqueur().nom + this.suffix);
					this.portraitAdd.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, ActionsF.telephone.appelLG.getBloqueur().nom + this.suffix);
				}

				this.blocageTXT.text = MSG.getWord("blocageInfoBase") + "\n" + ActionsF.telephone.appelLG.getBloqueur().nomTraduit + "\n<size=13>[" + ActionsF.telephone.appelLG.getBloqueur().raisonBlocage + "]</size>";
				if (ActionsF.telephone.imitationVoix != null)
				{

					bool canFree = false;
					// The voice must both counter this blocker and, for the four named family
					// voices, belong to the warrior being called.
					if (ActionsF.telephone.appelLG.getBloqueur().isAcontreVoix(ActionsF.telephone.imitationVoix))
					{
						canFree = true;

						// VERIFICATION DU CONTEXTE

						//		-> WILLIAM
						if (ActionsF.telephone.imitationVoix == VoixAppel.dunbar && ActionsF.telephone.appelLG != VarG.william)
						{
							canFree = false;
						}

						//		-> ULRICH
						if (ActionsF.telephone.imitationVoix == VoixAppel.stern && ActionsF.telephone.appelLG != VarG.ulrich)
						{
							canFree = false;
						}

						//		-> ODD
						if (ActionsF.telephone.imitationVoix == VoixAppel.dellarobbia && ActionsF.telephone.appelLG != VarG.odd)
						{
							canFree = false;
						}

						//		-> YUMI
						if (ActionsF.telephone.imitationVoix == VoixAppel.ishiyama && ActionsF.telephone.appelLG != VarG.yumi)
						{
							canFree = false;
						}

						// FIN

						if (canFree)
						{
							if (ActionsF.telephone.readyTofree)
							{
								// Gains 1/10 per second, so a full gauge from 0 takes about ten
								// seconds of matched calling.
								ActionsF.telephone.appelLG.liberationProgress += Time.deltaTime / 10f;
								// The blip plays on every sixth frame: the counter climbs 0 to 5,
								// plays, then resets.
								if (this.multiNext >= 5u)
								{
									ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneLiberateBlip);
									this.multiNext = 0u;
								}
								else
								{
									this.multiNext += 1u;
								}
								this.blocJaugeTxt.SetActive(true);
								this.blocageInfoTXT.gameObject.SetActive(false);
								if (ActionsF.telephone.appelLG.liberationProgress >= 1f)
								{
									// Reaching 1 ends the imitated voice; debloquer runs below in
									// the same frame.
									ActionsF.telephone.mVoix(false, false);
								}
							}
						}
					}
				}
				else
				{
					// With no imitation active, the info text replaces the gauge.
					this.blocJaugeTxt.SetActive(false);

					this.blocageInfoTXT.gameObject.SetActive(true);
				}


				if (ActionsF.telephone.appelLG.liberationProgress >= 1f)
				{
					ActionsF.telephone.appelLG.debloquer();
				}
			}
			else
			{
				base.gameObject.SetActive(false);
			}
		}
		else
		{
			base.gameObject.SetActive(false);
		}
		// Checked after the possible self-deactivation, so a hidden panel leaves the gauge as it
		// was.
		if (base.isActiveAndEnabled && ActionsF.telephone.appelLG != null)
		{
			this.jauge.fillAmount = ActionsF.telephone.appelLG.liberationProgress;
		}
	}
}
