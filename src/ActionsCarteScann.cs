using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Carte de scan d'un lyokoguerrier: la carte de la fenêtre transition ("scancard"), les trois
/// cartes de la virtualisation différée ("diffvirt") et les trois cartes de dévirtualisation
/// automatique ("devirt"). Chaque carte montre le guerrier chargé (carteanim) et une barre de
/// charge (sbCharge) pleine quand il est scanné, vide quand il est à scanner ou dévirtualisé.
/// </summary>
public class ActionsCarteScann : ActionsF
{
	public FCarteScannPrefab graph;
	public LyokoGuerrier LGselect;
	public bool isTransitionCard;
	public bool scannedWhenOpen;//la carte s'ouvre sur un guerrier déjà scanné
	public bool scanEnded;
	bool isDevirtCard;
	// compté à chaque mise à jour du guerrier (updateTimerFromLG), comme ses autres minuteurs
	MainTimer T_scan = new MainTimer(1f);

	// remplies à la création des fenêtres, dans l'ordre de déclaration: listeScan[0] est la carte
	// de la transition, puis les trois cartes différées
	public static List<ActionsCarteScann> listeScan = new List<ActionsCarteScann>();
	public static List<ActionsCarteScann> listeDevirt = new List<ActionsCarteScann>();

	public ActionsCarteScann(string REFfcp = "", float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
		isTransitionCard = Nfenetre == "scancard";
		isDevirtCard = Nfenetre == "devirt";
	}

	public static void razListe()
	{
		listeScan.Clear();
		listeDevirt.Clear();
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		graph = fenetreGameObject.GetComponent<FCarteScannPrefab>();
		if (isDevirtCard)
		{
			listeDevirt.Add(this);
		}
		else
		{
			listeScan.Add(this);
		}
		raz();
	}

	public override void onOpenStarted()
	{
		if (scannedWhenOpen)
		{
			affAlreadyScanned();
			scannedWhenOpen = false;
		}
		else
		{
			affToScann();
		}
	}

	public override void onCloseFinished()
	{
		raz();//la carte redevient libre
	}

	public override void raz()
	{
		LGselect = null;
		scanEnded = false;
		T_scan.Stop();
		graph.carteanim.raz();
		graph.sbCharge.Play("sbCharge_devirt", -1, 1f);
	}

	//la carte de la transition se déplace avec la fenêtre transition
	public void setTheParent()
	{
		fGameObject.transform.SetParent(ActionsF.transition.fGameObject.transform, false);
	}

	public void charger(LyokoGuerrier LG)
	{
		LGselect = LG;
		scanEnded = false;
		T_scan.Stop();
		graph.carteanim.setLGref(LG);
		updateTimerFromLG();
	}

	//barre vide: le guerrier attend son scan
	public void affToScann()
	{
		graph.anim.Play("carteGraphVirt_appear", -1, 1f);
		graph.sbCharge.Play("sbCharge_devirt", -1, 1f);
	}

	//barre pleine
	public void affAlreadyScanned()
	{
		graph.anim.Play("carteGraphVirt_appear", -1, 1f);
		graph.sbCharge.Play("sbCharge_scan", -1, 1f);
	}

	public void scanner()
	{
		scanEnded = false;
		graph.anim.Play("carteGraphVirt_appear", -1, 0f);
		graph.sbCharge.Play("sbCharge_scan", -1, 0f);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCarteScanConfirm);
		T_scan.Start();
	}

	public void devirt(string nom)
	{
		charger(LyokoGuerrier.getByName(nom));
		graph.sbCharge.Play("sbCharge_devirt", -1, 0f);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCarteScanDevirt);
	}

	/// <summary>
	/// Dévirtualisation automatique (le guerrier n'a plus de PV...): la première carte devirt
	/// fermée s'ouvre sur lui. Quand les trois sont ouvertes, rien ne s'affiche.
	/// </summary>
	public static void openDevirtFor(LyokoGuerrier LG)
	{
		foreach (ActionsCarteScann carte in listeDevirt)
		{
			if (carte.etat == ETAT.FERME)
			{
				carte.execution(false);
				carte.devirt(LG.nom);
				break;
			}
		}
	}

	/// <summary>
	/// Appelée par le guerrier chargé tant que la carte est visible: PV, AP et défense de son
	/// guide, et fin du scan en cours.
	/// </summary>
	public void updateTimerFromLG()
	{
		LyokoGuide g = LGselect.getGuide();
		if (LGselect.isVirt() && g != null)
		{
			graph.carteanim.maj(g.PV, g.AP, g.ModeDefense);
		}
		if (T_scan.incrementReach())
		{
			T_scan.Stop();
			scanEnded = true;
		}
	}
}
