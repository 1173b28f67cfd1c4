/*
 * Moves each warrior's marker on the city map toward that warrior's objective and shows a name
 * card with a connecting line for the marker picked on the phone. Markers are built from a prefab,
 * registered in a static list and re-checked every 61 frames; each check updates the card,
 * recolours the marker by the warrior's block and world state and advances it. Trips into the
 * factory are sent by the bridge first, and so are trips away from the factory to any other place;
 * these waypoints are held in objectifAlternatif.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
//




public class PhoneGuide : MonoBehaviour
{
	public string nom = string.Empty;
	//
	public LyokoGuerrier lg;
	//
	public Transform target;
	//
	public bool init = false;
	//
	public Animator animator;
	//
	public GameObject card;
	//
	public Image cardImage;
	//
	public Text cardText;
	//
	public LineRenderer lineR;
	//
	public Transform lineTarget;
	//
	public _2dxFX_ColorChange changeHue;
	//
	//
	public SpriteRenderer _spriteRenderer;
	//
	//
	public phoneColors currentColor = phoneColors.normal;
	//
	public int updateNb = 0;
	//
	public static List<PhoneGuide> liste = new List<PhoneGuide>();
	//
	public static PhoneGuide createNew(string NOM, LyokoGuerrier lguerrier)
	{
		// Uses the prefab at Resources path "Autres/PhoneGuidePrefab"; a missing prefab makes jppo
		// null.
		GameObject jppo = Instantiate(Resources.Load("Autres/PhoneGuidePrefab")) as GameObject;
		PhoneGuide newPro = jppo.GetComponent<PhoneGuide>();
		newPro.nom = NOM;
		newPro.name = "phoneGuide " + newPro.nom;
		newPro.gameObject.SetActive(false);
		// Parent set twice: first to RealWorldStage, then below to the city map plan, which is its
		// final parent.
		newPro.transform.SetParent(RealWorldStage.instance.gameObject.transform);
		newPro.lg = lguerrier;
		if (!PhoneGuide.liste.Contains(newPro))
		{
			PhoneGuide.liste.Add(newPro);
		}
		//
		FaceCam newProFC = newPro.gameObject.GetComponent<FaceCam>();
		newProFC.CamLink = CityMapObjects.Instance.freeCamLoc;
		// Each new marker starts as if its warrior had last reached the factory.
		newPro.lg.objectifLastReached = RealObjectif.getByName("obj_Factory");
		newPro.transform.SetParent(GameScene.cityMap3D.GetComponent<CityMapObjects>().planTr);
		newPro.card.SetActive(false);
		newPro.gameObject.SetActive(true);
		newPro.lineR.gameObject.SetActive(false);
		newPro.cardImage.color = GameScene.colorParameters.portraitPhoneBlue;
		newPro.lineR.sharedMaterial.color = GameScene.colorParameters.portraitPhoneBlue;
		// Update does nothing until init is set here.
		newPro.init = true;
		return newPro;
	}
	//
	//
	public static void razAll()
	{
		PhoneGuide.liste.Clear();
	}
	private void OnEnable()
	{
		// Enabling resets the marker to the normal (blue) look with card and line hidden.
		this.changeHue._HueShift = 330f;
		this.cardImage.color = GameScene.colorParameters.portraitPhoneBlue;
		this.lineR.material.color = GameScene.colorParameters.portraitPhoneBlue;
		this.currentColor = phoneColors.normal;
		this._spriteRenderer.sortingOrder = 50;
		//
		this.card.SetActive(false);
		this.lineR.gameObject.SetActive(false);
		// At 60, the first Update after enabling goes to 61 and runs the check at once.
		this.updateNb = 60;
	}

	public void checkColor()
	{
		// Changes are applied only when the colour state differs, so the appear animation replays
		// only on a real change.
		if (this.lg != null)
		{
			if (this.gameObject.activeSelf)
			{
				if (this.lg.getBloqueur() != null)
				{
					// Blocked takes priority over world; hue 135 with orange, 0 with green for
					// digital worlds and citySew, 330 with blue otherwise.
					if (this.currentColor != phoneColors.blocked)
					{
						this.changeHue._HueShift = 135f;
						this.animator.Play("citymapPhoneAppear");
						this.cardImage.color = GameScene.colorParameters.portraitPhoneOrange;
						this.lineR.material.color = GameScene.colorParameters.portraitPhoneOrange;
						this.currentColor = phoneColors.blocked;
					}
				}
				else if (this.lg.world == WorldType.lyoko || this.lg.world == WorldType.frontiere || this.lg.world == WorldType.replika || this.lg.world == WorldType.merNumerique || this.lg.world == WorldType.citySew)
				{
					if (this.currentColor != phoneColors.lyoko)
					{
						this.changeHue._HueShift = 0f;
						this.animator.Play("citymapPhoneAppear");
						this.cardImage.color = GameScene.colorParameters.portraitPhoneGreen;
						this.lineR.material.color = GameScene.colorParameters.portraitPhoneGreen;
						this.currentColor = phoneColors.lyoko;
					}
				}
				else
				{
					if (this.currentColor != phoneColors.normal)
					{
						this.changeHue._HueShift = 330f;
						this.animator.Play("citymapPhoneAppear");
						this.cardImage.color = GameScene.colorParameters.portraitPhoneBlue;
						this.lineR.material.color = GameScene.colorParameters.portraitPhoneBlue;
						this.currentColor = phoneColors.normal;
					}
				}
			}
		}
	}
	public void teleport(RealObjectif robjectif)
	{
		// On null the marker stays put and objectifLastReached is unchanged.
		if (robjectif == null)
		{
			Debug.LogError("objectif not found");
			return;
		}
		this.lg.objectifLastReached = robjectif;
		// Copies local position, which matches only because marker and objective share a parent
		// frame.
		base.transform.localPosition = robjectif.transform.localPosition;
		Debug.Log("endTeleport to " + robjectif.nom);
	}
	//
	public static void setFacingCam(Camera cam)
	{
		foreach (PhoneGuide phoneGuide in PhoneGuide.liste)
		{
			phoneGuide.GetComponent<FaceCam>().CamLink = cam;
		}
	}
	//
	public static bool doExists(string nomRecherche)
	{
		bool retour = false;
		foreach (PhoneGuide XP in PhoneGuide.liste)
		{
			if (XP.nom == nomRecherche)
			{
				if (nomRecherche != string.Empty)
				{
					retour = true;
					break;
				}
			}
		}
		return retour;
	}
	//
	public static PhoneGuide get(string nomRecherche)
	{
		PhoneGuide retour = null;
		foreach (PhoneGuide XP in PhoneGuide.liste)
		{
			if (XP.nom == nomRecherche)
			{
				retour = XP;
				break;
			}
		}
		return retour;
	}
	//
	public static void agrandirAll()
	{
		foreach (PhoneGuide pgui in PhoneGuide.liste)
		{
			// Both scale tweens take one second, growing to 0.07 or shrinking to 0.005.
			pgui.gameObject.transform.DOScale(0.07f, 1f);
		}
	}
	public static void reduireAll()
	{
		foreach (PhoneGuide pgui in PhoneGuide.liste)
		{
			pgui.gameObject.transform.DOScale(0.005f, 1f);
		}
	}
	//
	private void Update()
	{
		if (!RAZ.restarting)
		{
			if (GameScene.initEnd)
			{
				if (!VarG.modePause)
				{
					if (this.lg != null)
					{
						if (this.init)
						{
							this.updateNb++;
							// The body runs once every 61 frames: the counter goes 1 to 61, runs,
							// then resets to 0.
							if (this.updateNb > 60)
							{
								this.updateNb = 0;

								// Only the marker chosen on the phone shows the card and line and
								// draws on top at sorting order 51.
								if (CityMapObjects.Instance.locOnPhone == this)
								{
									if (!this.lineR.gameObject.activeSelf)
									{
										this.card.SetActive(true);
										this._spriteRenderer.sortingOrder = 51;
										this.lineR.gameObject.SetActive(true);
										if (this.lineR.gameObject.activeSelf)
										{
											this.lineR.SetPosition(0, Vector3.zero);
											this.lineR.SetPosition(1, this.lineTarget.transform.localPosition);
										}
									}

								}
								else
								{
									if (this.lineR.gameObject.activeSelf)
									{
										this._spriteRenderer.sortingOrder = 50;
										this.card.SetActive(false);
										this.lineR.gameObject.SetActive(false);
									}
								}
								this.checkColor();
								if (this.lg.world == WorldType.city)
								{
									if (this.lg.objectif != null)
									{
										//
										if (this.lg.objectif != this.lg.objectifLastReached)
										{
											// While travelling, the card reads the generic city
											// word; it shows the place name only after arrival.
											this.cardText.text = "<" + MSG.getName("obj_city") + ">";
										}
										else
										{
											this.cardText.text = "<" + this.lg.objectifLastReached.nomTraduit + ">";
										}

										if (this.lg.objectif.inUsine)
										{
											// Heading into the factory goes by the bridge: bridge
											// while the bridge is not yet reached, then factory.
											if (this.lg.objectifLastReached.nom != "obj_bridge")
											{
												if (this.lg.objectifAlternatif != RealObjectif.getByName("obj_bridge"))
												{
													this.lg.setObjectif(RealObjectif.getByName("obj_bridge"), true);
												}
											}
											else
											{
												if (this.lg.objectifAlternatif != RealObjectif.getByName("obj_factory"))
												{
													this.lg.setObjectif(RealObjectif.getByName("obj_factory"), true);
												}
											}
										}
										else
										{
											// Leaving the factory for anything other than the
											// bridge or factory also goes by the bridge first.
											if (this.lg.objectif.nom != "obj_bridge" && this.lg.objectif.nom != "obj_factory" && this.lg.objectifLastReached.nom == "obj_factory")
											{
												if (this.lg.objectifAlternatif != RealObjectif.getByName("obj_bridge"))
												{
													this.lg.setObjectif(RealObjectif.getByName("obj_bridge"), true);
												}
											}
										}
										// ON VERIFIE SI IL EST ENTRE DEUX OBJECTIFS
										if (this.lg.objectifAlternatif != null)
										{
											if (this.lg.objectifLastReached != this.lg.objectifAlternatif)
											{
												// SetSpeedBased makes 0.1 a speed, not a duration; a
												// fresh tween is started on each 61-frame check.
												this.transform.DOMove(this.lg.objectifAlternatif.transform.position, 0.1f).SetSpeedBased();
												// Arrival counts within 0.001 units; reaching the
												// waypoint clears it so the next check heads for the
												// real objective.
												if (Vector3.Distance(this.lg.objectifAlternatif.transform.position, this.transform.position) <= 0.001f)
												{
													Debug.Log(this.lg.nom + " objectifAlternatifAtteint: " + this.lg.objectifAlternatif.nom);
													this.lg.objectifLastReached = this.lg.objectifAlternatif;
													if (this.lg.objectifAlternatif.nom == "obj_factory")
													{
														// Reaching the factory by either route calls
														// setInFactory.
														this.lg.setInFactory();
													}
													this.lg.objectifAlternatif = null;
												}
											}
										}
										else
										{
											if (this.lg.objectifLastReached != this.lg.objectif)
											{
												this.transform.DOMove(this.lg.objectif.transform.position, 0.1f).SetSpeedBased();

												if (Vector3.Distance(this.lg.objectif.transform.position, this.transform.position) <= 0.001f)
												{
													Debug.Log(this.lg.nom + " objectifAtteint");
													this.lg.objectifLastReached = this.lg.objectif;
													if (this.lg.objectif.nom == "obj_factory")
													{
														this.lg.setInFactory();
													}
												}
											}
										}
									}
									else
									{
										this.cardText.text = "<" + MSG.getName("obj_factory") + ">";
										//
										this.transform.localPosition = CityMapObjects.getDestination("obj_factory").transform.localPosition;
									}
								}
								else
								{
									this.cardText.text = "<" + MSG.getName("obj_factory") + ">";
									//
									this.transform.localPosition = CityMapObjects.getDestination("obj_factory").transform.localPosition;
								}
							}
						}
					}
				}
			}
		}
	}
}
