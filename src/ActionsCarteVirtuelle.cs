using UnityEngine;

/// <summary>
/// Carte virtuelle: la caméra stratégique (RTCam_Strategic) montre un territoire de Lyoko.
/// locstart localise une cible en deux temps: le localisateur cherche (coordonnées au hasard,
/// logos des territoires), puis confirme sur le territoire trouvé; à la fin (finLOC) ce territoire
/// devient secteurAff et la caméra suit la cible (guerrier, véhicule, tour) ou vise le point
/// demandé. Survoler une tour ou un guide y pose la cible (CibleOver).
/// </summary>
public class ActionsCarteVirtuelle : ActionsF
{
	public FCarteVirtuellePrefab graph;
	public Camera camStrategic;
	public CamStrategicRTS camStrategicRTS;
	public Territoire secteurAff;//territoire affiché, null tant qu'aucune localisation n'a abouti
	public bool locateMode;//de locstart à finLOC: la caméra ne se commande pas
	public bool localisation_en_cours;//recherche, jusqu'à la confirmation du territoire
	public bool logoCanChange;//le logo du localisateur défile pendant la recherche

	// une étape de recherche puis une de confirmation; compté à chaque updateTimersFast
	MainTimer T_loc = new MainTimer(0.5f);
	Territoire cibleTerritoire;
	Transform cibleSuivie;//suivie à la fin de la localisation; null pour un point
	Vector3 cibleXYZ;//point local visé dans cibleTerritoire

	public ActionsCarteVirtuelle(string REFfcp = "", float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		graph = fenetreGameObject.GetComponent<FCarteVirtuellePrefab>();
		camStrategic = GameObject.Find("RTCam_Strategic").GetComponent<Camera>();
		camStrategicRTS = camStrategic.gameObject.AddComponent<CamStrategicRTS>();
		secteurAff = null;
		cibleTerritoire = null;
		cibleSuivie = null;
		locateMode = false;
		localisation_en_cours = false;
		logoCanChange = false;
		T_loc.Stop();
		graph.rawLocator.gameObject.SetActive(false);
	}

	public override void onOpenFinished()
	{
		if (secteurAff == null && !locateMode)
		{
			MSG.aff("nosectordisplay", MSGcolor.grey);
		}
	}

	public override void updateTimersFast()
	{
		if (T_loc.incrementReach())
		{
			if (localisation_en_cours)
			{
				confirmerLoc();
			}
			else
			{
				T_loc.Stop();
				graph.rawLocator.locEnded();//fin de la barre de confirmation: finLOC(true)
			}
		}
	}

	//le localisateur suit les coordonnées de la cible centrée
	public override void updateTimers()
	{
		if (isOpen() && !locateMode && secteurAff != null && camStrategicRTS.IsFollowing)
		{
			displayCRD();
		}
	}

	public void locstart(CRDManager crd)
	{
		Transform suivie = null;
		if (crd.getTour() != null)
		{
			suivie = crd.getTour().transform;
		}
		else if (crd.getLyokoGuerrier() != null && crd.getLyokoGuerrier().isVirt())
		{
			suivie = crd.getLyokoGuerrier().getGuide().transform;
		}
		else if (crd.getOverVehicule() != null && crd.getOverVehicule().isMater())
		{
			suivie = crd.getOverVehicule().getGuide().transform;
		}
		localiser(crd.getTerritoire(), suivie, crd.getXYZloc(), crd.getObjectName());
	}

	/// <summary>
	/// Un territoire absent (guerrier non virtualisé, skidbladnir...) ou indisponible est une erreur
	/// de localisation. Une nouvelle localisation remplace celle en cours.
	/// </summary>
	void localiser(Territoire t, Transform suivie, Vector3 xyz, string nom)
	{
		stopCentrage();
		graph.rawLocator.gameObject.SetActive(true);
		if (t == null || t.getIndispo())
		{
			T_loc.Stop();
			locateMode = false;
			localisation_en_cours = false;
			graph.rawLocator.errorLoc();
			ActionsAnomalie.executionMultiple("localImpo");
			return;
		}
		cibleTerritoire = t;
		cibleSuivie = suivie;
		cibleXYZ = xyz;
		locateMode = true;
		localisation_en_cours = true;
		logoCanChange = true;
		lockCamControl(true);
		graph.rawLocator.razLoc();
		graph.rawLocator.nomTarget.text = nom;
		T_loc.Reset();
		MSG.aff("localInit", MSGcolor.blue);
	}

	//le logo s'arrête sur le territoire trouvé; déjà affiché, la confirmation va plus vite
	void confirmerLoc()
	{
		localisation_en_cours = false;
		if (cibleTerritoire.getIndispo())
		{
			graph.rawLocator.errorLoc();
			ActionsAnomalie.executionMultiple("localImpo");
			finLOC(false);
			return;
		}
		graph.rawLocator.locChangeSectorSigle(cibleTerritoire.Nom);
		logoCanChange = false;
		afficherCRD(cibleSuivie != null ? cibleTerritoire.transform.InverseTransformPoint(cibleSuivie.position) : cibleXYZ);
		graph.rawLocator.confirmLoc(cibleTerritoire == secteurAff);
	}

	public void finLOC(bool reussite)
	{
		if (!locateMode)
		{
			return;//déjà terminée
		}
		locateMode = false;
		localisation_en_cours = false;
		T_loc.Stop();
		if (reussite)
		{
			secteurAff = cibleTerritoire;
			if (cibleSuivie != null)
			{
				camStrategicRTS.Follow(cibleSuivie, true);
			}
			else
			{
				camStrategicRTS.viser(secteurAff.transform.TransformPoint(cibleXYZ));
			}
			MSG.aff("localTerm", MSGcolor.blue);
		}
	}

	/// <summary>
	/// Un élément du territoire affiché est suivi tout de suite; ailleurs il est d'abord localisé.
	/// </summary>
	public void centrer(LyokoElement e)
	{
		if (e.getTerritoire() == secteurAff && !locateMode)
		{
			camStrategicRTS.Follow(e.transform, false);
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCarteVirtuelleTourne);
		}
		else
		{
			localiser(e.getTerritoire(), e.transform, Vector3.zero, e.nom);
		}
	}

	public void stopCentrage()
	{
		camStrategicRTS.EndFollow();
	}

	public void stopCentrageFor(GameObject g)
	{
		if (camStrategicRTS.FollowTarget == g.transform)
		{
			stopCentrage();
		}
	}

	public void lockCamControl(bool bloquer)
	{
		camStrategicRTS.controleBloque = bloquer;
	}

	public void affichageCible(LyokoElement e)
	{
		graph.cibleOver.SetPoint(e);
	}

	public void desaffichageCible(LyokoElement e)
	{
		graph.cibleOver.desaff(e);
	}

	//les fiches des guides reprennent leur place (après un transport par exemple)
	public void majAff_lyokoG()
	{
		foreach (LyokoGuide lg in LyokoGuide.liste)
		{
			if (!lg.recyclable && !lg.enDestruction && lg.Mcarte)
			{
				lg.Mcarte.setBackOriginalPos2();
			}
		}
	}

	//coordonnées du point visé par la caméra dans le territoire affiché, dans le localisateur
	public void displayCRD()
	{
		afficherCRD(crdVisees());
	}

	//et dans la console
	public void printCRD()
	{
		Vector3 crd = crdVisees();
		MSG.aff2(MSG.getWord("crd") + " " + secteurAff.getNomTraduit() + " : " + Mathf.FloorToInt(crd.x) + " " + Mathf.FloorToInt(crd.z), MSGcolor.blue);
	}

	Vector3 crdVisees()
	{
		return secteurAff.transform.InverseTransformPoint(camStrategicRTS.getPointVise());
	}

	void afficherCRD(Vector3 crd)
	{
		graph.rawLocator.crdX.text = Mathf.FloorToInt(crd.x).ToString();
		graph.rawLocator.crdZ.text = Mathf.FloorToInt(crd.z).ToString();
	}
}
