/*
 * Shows a 3D view from the guide of VarG.aelita through a camera pivot and camera taken from
 * GameScene. On each fast tick, updateTimersFast asks canOpen whether the view is possible and
 * switches it on or off through setVisual. It also opens or closes the map annexe, and aims the
 * pivot at a nearby overvehicle playing its UHD animation or tilts it up toward a tower ahead.
 * canOpen stores the guide in g, which setVisual and updateTimerFromLG then read. While the view
 * is blocked, an unstable box with an explanation covers it.
 */
using DG.Tweening;
using UnityEngine;

public class ActionsVisuelUHD : ActionsF
{
	/// <summary>
	/// Static, so every instance shares it; true while the pivot is tilted toward a tower.
	/// </summary>
	public static bool rotateUp = false;

	public FVisuelUHDPrefab graph;

	public int avancement;

	public bool appel_1_fois_par_virt;

	public bool actif;

	/// <summary>
	/// Lets setVisual change the camera background only when the territory changes.
	/// </summary>
	public int lastSectorID;

	public float originalYScale = 1f;

	private CarteGraph cg;

	/// <summary>
	/// True while the map annexe is closed or hidden; it keeps the open and close animations from
	/// replaying on every tick.
	/// </summary>
	private bool annexeClose = true;

	/// <summary>
	/// isLookingAtVehicle latches once a look-at tween starts. confirmIsLookingAtVehicle is
	/// recomputed each tick to detect when no vehicle animation is playing any more.
	/// </summary>
	private bool isLookingAtVehicle;

	private bool confirmIsLookingAtVehicle;

	public LyokoGuide g;

	public ActionsVisuelUHD(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		graph = fenetreGameObject.GetComponent<FVisuelUHDPrefab>();
		originalYScale = graph.rawImageContainer.transform.localScale.y;
		graph.camPivot = GameScene.camPivotVisuel;
		graph.camVisuel = GameScene.camVisuel;
		graph.af = this;
		cg = graph.addCG();
		graph.scanLineJitterAnm = GameScene.camVisuel.GetComponent<Animator>();
		// The view starts hidden: pivot off and mask at 0.85 alpha at once. The unstable box is
		// forced inactive and transparent after setVisual, because that call can show it.
		graph.camPivot.SetActive(false);
		graph.maskComplet.gameObject.SetActive(true);
		graph.maskComplet.DOFade(0.85f, 0f);
		setVisual(false, true, false);
		graph.annexe.gameObject.SetActive(false);
		graph.unstableBox.SetActive(false);
		graph.unstableBox.GetComponent<CanvasGroup>().alpha = 0f;
		graph.unstableBoxTXT.text = MSG.getWord("connexionEchec");
		graph.unstableBoxTXT2.text = MSG.getWord("envoyerVisuel_description");
		graph.unstableBoxTXT3.text = MSG.getWord("towerInteriorNotAvailable");
	}

	public void tryToOpen()
	{
		// If the window is already open, only a notice is shown instead of executing again.
		if (isOpen(false))
		{
			MSG.affDEJAinit(MSG.getWName("visuelAelita"), MSGcolor.blue);
		}
		else
		{
			execution(true);
		}
	}

	public override void onOpenStarted()
	{
		graph.camPivot.SetActive(true);
		graph.maskComplet.DOFade(0.85f, 0f);
		audioSourceFenetre.loop = false;
		// Starting at normalized time 1 jumps straight to the last frame of the empty-map
		// animation.
		graph.annexe.anim.Play("annexeCarteEmpty", 0, 1f);
	}

	public override void onOpenFinished()
	{
		graph.annexe.gameObject.SetActive(false);
		graph.annexe.transform.localScale = new Vector3(1f, 1f, 1f);
		graph.carteanim.setLGref(VarG.aelita);
	}

	public override void onCloseStarted()
	{
		if (!annexeClose)
		{
			annexeClose = true;
			graph.annexe.anim.Play("annexeCarteClose");
		}
		setVisual(false, false, false);
		rotateUp = false;
	}

	public override void onCloseFinished()
	{
		actif = false;
		foreach (Territoire territoire in Territoire.liste)
		{
			if (territoire.elementTerritoiresUHD != null)
			{
				territoire.elementTerritoiresUHD.gameObject.SetActive(false);
			}
		}
		graph.annexe.gameObject.SetActive(false);
		graph.camPivot.SetActive(false);
	}

	/// <summary>
	/// Turning on does the full setup only on the change from inactive to active. Turning off tears
	/// down only when active, then makes sure the unstable box is visible.
	/// </summary>
	public void setVisual(bool toON, bool direct = false, bool andClose = false)
	{
		if (toON)
		{
			if (!actif)
			{
				actif = true;
				graph.camPivot.SetActive(true);
				// Parenting the pivot to the guide's object makes the camera follow it; turning
				// off reparents it to stage3D.
				graph.camPivot.transform.SetParent(g.graph.transform);
				graph.camPivot.transform.localRotation = Quaternion.identity;
				rotateUp = false;
				if (g.getTerritoire().elementTerritoiresUHD != null)
				{
					g.getTerritoire().elementTerritoiresUHD.gameObject.SetActive(true);
				}
				graph.scanLineJitterAnm.Play("visuelUHD_in", -1, 0f);
				// DOKill stops any earlier fade on the mask so it cannot override this one.
				graph.maskComplet.DOKill(false);
				graph.maskComplet.DOFade(0f, 3f).SetDelay(0.5f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
				audioSourceFenetre.loop = true;
				audioSourceFenetre.clip = BanqueSonore.Instance.sonVisuelIdle;
				audioSourceFenetre.Play();
				graph.unstableBox.SetActive(true);
				// Restricts the camera to the territoireUHD layer; after a non-closing turn-off,
				// cullingToZero sets the mask back to 0.
				graph.camVisuel.cullingMask = LayerMask.GetMask("territoireUHD");
				graph.unstableBox.GetComponent<CanvasGroup>().DOFade(0f, 0.2f).OnComplete(() => graph.unstableBox.SetActive(false));
			}
			if (lastSectorID != g.getTerritoire().Id)
			{
				graph.camVisuel.backgroundColor = g.getTerritoire().BgVisuelColor;
				lastSectorID = g.getTerritoire().Id;
			}
		}
		else
		{
			if (actif)
			{
				actif = false;
				graph.scanLineJitterAnm.Play("visuelUHD_out", -1, 0f);
				audioSourceFenetre.loop = false;
				audioSourceFenetre.Stop();
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
				graph.maskComplet.DOKill(false);
				if (andClose)
				{
					// With andClose, the mask fades fully opaque and then closes the window;
					// otherwise it returns to the 0.85 idle alpha.
					graph.maskComplet.DOFade(1f, 0.1f).OnComplete(fermer);
				}
				else
				{
					graph.maskComplet.DOFade(0.85f, 0.1f).OnComplete(cullingToZero);
				}
				graph.camPivot.transform.SetParent(GameScene.stage3D.transform);
			}
			if (!graph.unstableBox.activeSelf)
			{
				graph.unstableBox.GetComponent<CanvasGroup>().alpha = 0f;
				graph.unstableBox.SetActive(true);
				graph.unstableBox.GetComponent<CanvasGroup>().DOFade(1f, 0.2f);
			}
		}
	}

	private void cullingToZero()
	{
		graph.camVisuel.cullingMask = 0;
	}

	private bool canOpen()
	{
		if (!VarG.aelita.isVirt())
		{
			return false;
		}
		// g is assigned here as a side effect. The reason text below shows the fall message first,
		// then the not-alone message, and otherwise a generic one.
		g = VarG.aelita.getGuide();
		if (VarG.aelita.isInconscient() || g.InTour || g.lgTransition == LgTransitions.tour || VarG.aelita.isInTransporteur() || g.enCreationDestruction || g.enChute || !VarG.aelita.isAloneOnTerritoire())
		{
			if (g.enChute)
			{
				graph.unstableBoxTXT2.text = MSG.getWord("envoyerVisuel_fallError");
			}
			else if (!VarG.aelita.isAloneOnTerritoire())
			{
				graph.unstableBoxTXT2.text = MSG.getWord("envoyerVisuel_description");
			}
			else
			{
				graph.unstableBoxTXT2.text = MSG.getWord("visuelAelitaImpo");
			}
			return false;
		}
		// A vehicle the guide rides in blocks the view under the same tower and fall conditions.
		if (g._currentVehicule != null)
		{
			if (g._currentVehicule.lgTransition == LgTransitions.tour || g._currentVehicule.InTour || g._currentVehicule.enChute)
			{
				if (g._currentVehicule.enChute)
				{
					graph.unstableBoxTXT2.text = MSG.getWord("envoyerVisuel_fallError");
				}
				else
				{
					graph.unstableBoxTXT2.text = MSG.getWord("visuelAelitaImpo");
				}
				return false;
			}
		}
		return true;
	}

	public void updateTimerFromLG()
	{
		if (isOpen(false) && g != null)
		{
			cg.maj(g.PV, g.AP, g.ModeDefense);
		}
	}

	private void resetRotation(float duration)
	{
		rotateUp = false;
		graph.camPivot.transform.DOKill(false);
		graph.camPivot.transform.DOLocalRotate(Vector3.zero, duration, RotateMode.Fast);
	}

	public override void updateTimersFast()
	{
		// Any blocked state clears g and hides the view. The window closes only when Aelita is no
		// longer virtualised; otherwise it stays open showing the unstable box.
		if (!canOpen())
		{
			g = null;
			setVisual(false, false, false);
			if (!VarG.aelita.isVirt())
			{
				fermer();
			}
			return;
		}
		if (!isOpen(false) || g.recyclable)
		{
			return;
		}
		setVisual(true, false, false);
		// In etat 1, the annexe opens while g.hasComCarte() is false and closes once it is true;
		// annexeClose limits each animation to one play.
		if (etat == 1)
		{
			if (g.hasComCarte())
			{
				if (!annexeClose)
				{
					annexeClose = true;
					graph.annexe.anim.Play("annexeCarteClose");
				}
			}
			else if (annexeClose)
			{
				annexeClose = false;
				if (!graph.annexe.gameObject.activeSelf)
				{
					graph.annexe.gameObject.SetActive(true);
				}
				graph.annexe.anim.Play("annexeCarteOpen");
			}
		}
		// The camera sits 1.4 units high on the overwing and overbike, and 1.5 otherwise.
		if (g._currentVehicule != null && (g._currentVehicule.nom == "overwing" || g._currentVehicule.nom == "overbike"))
		{
			graph.camPivot.transform.localPosition = new Vector3(0f, 1.4f, -0.5f);
		}
		else
		{
			graph.camPivot.transform.localPosition = new Vector3(0f, 1.5f, -0.5f);
		}
		confirmIsLookingAtVehicle = false;
		if (g.listeEntitiesProx.Count > 0)
		{
			foreach (LyokoGuide vehicule in g.GetAllLgProx(LgTypes.Overv))
			{
				// The target is the first nearby overvehicle whose UHD animator is playing, and
				// its look-at tween starts only once. When no vehicle qualifies on a later tick,
				// the pivot rotates back to zero over 1 second and the tower tilt below resumes.
				if (Overvehicule.getByName(vehicule.nom).isUHDanimatorPlaying())
				{
					if (!isLookingAtVehicle)
					{
						rotateUp = false;
						graph.camPivot.transform.DOKill(false);
						graph.camPivot.transform.DOLookAt(vehicule.graph.transform.position, 1f, AxisConstraint.None, null);
						isLookingAtVehicle = true;
					}
					confirmIsLookingAtVehicle = true;
					break;
				}
			}
		}
		if (!confirmIsLookingAtVehicle && isLookingAtVehicle)
		{
			Debug.Log("STOPLOOKING");
			isLookingAtVehicle = false;
			graph.camPivot.transform.DOKill(false);
			graph.camPivot.transform.DOLocalRotate(Vector3.zero, 1f, RotateMode.Fast);
		}
		if (isLookingAtVehicle)
		{
			return;
		}
		Transform camTransform = graph.camVisuel.transform;
		Debug.DrawRay(camTransform.position, camTransform.forward, Color.red);
		RaycastHit hit;
		// Near a tower, a 30-unit ray along the camera's forward on the territoireUHD layer must
		// hit a TourUHD to tilt the pivot 30 degrees up over 3 seconds. Losing the hit resets the
		// pivot over 2 seconds.
		if (g.hasTowerProximity() && Physics.Raycast(camTransform.position, camTransform.forward, out hit, 30f, LayerMask.GetMask("territoireUHD")) && hit.transform.GetComponent<TourUHD>() != null)
		{
			if (!rotateUp)
			{
				rotateUp = true;
				graph.camPivot.transform.DOKill(false);
				graph.camPivot.transform.DOLocalRotateQuaternion(Quaternion.Euler(-30f, 0f, 0f), 3f);
			}
		}
		else if (rotateUp)
		{
			resetRotation(2f);
		}
	}
}
