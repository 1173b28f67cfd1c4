/*
 * Hosts one window's content for the ActionsF object given to Init. Each opening raises
 * VarG.totalFenetresOuvertes and fermeture lowers it. Opening scales the frame from zero to
 * echelle() and closing scales it back to zero, both over dureeAnimation. Minimising hides the
 * content and bottom bar, while reducing only changes the target scale.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Frame of a window (resource "Autres/Fenetre"). Init puts the window's view inside it. ouvrir and
/// fermer animate it and write the state into ActionsF.etat (see ETAT), calling the ActionsF hooks
/// in this order: onOpenCall, onOpenStarted, onOpenFinished / onCloseStarted, onCloseFinished.
/// A closed window is inactive, as createAll leaves it.
/// </summary>
public class Fenetre : MonoBehaviour
{
	/// <summary>
	/// Holds every frame's GameObject, added in Init; razAll only clears the list and leaves the
	/// objects in the scene.
	/// </summary>
	public static List<GameObject> liste = new List<GameObject>();

	/// <summary>
	/// Seconds for the open, close and resize scale tweens.
	/// </summary>
	const float dureeAnimation = 0.25f;
	const float echelleReduite = 0.65f;

	public Text titre;
	public GameObject barreb;//barre basse
	public GameObject surbrillanceInterne;
	public AudioSource audioSourceFenetre;

	[System.NonSerialized] public FContentPrefab content;
	[System.NonSerialized] public string nf = string.Empty;//nom affiché
	[System.NonSerialized] public bool minimized;
	[System.NonSerialized] public bool tailleReduite;

	ActionsF ac;
	/// <summary>
	/// The untranslated name is also the GameObject name and the key that son uses to pick sounds.
	/// </summary>
	string cle;//clé du nom dans WindowsNames

	public static void razAll()
	{
		liste.Clear();
	}

	public void Init(ActionsF a, string REFfcp, float crdX, float crdY, string Nfenetre, bool LYOKOCONNECTneed, int sizeX, int sizeY)
	{
		ac = a;
		cle = Nfenetre;
		name = Nfenetre;//chaque cadre porte le nom de sa fenêtre
		transform.SetParent(GameScene.fenetresContainer.transform, false);
		transform.localPosition = new Vector2(crdX, crdY);
		// The prefab at Resources path REFfcp needs an FContentPrefab on its root. The content
		// starts hidden, and only ouvrir or maximiser show it.
		content = (Instantiate(Resources.Load(REFfcp)) as GameObject).GetComponent<FContentPrefab>();
		content.transform.SetParent(transform, false);
		content.RendreInvisible();
		liste.Add(gameObject);
		UpdateName(true);
		ac.initialisation(content);
	}

	public void UpdateName(bool traduire)
	{
		nf = traduire ? MSG.getWName(cle) : cle;
		// A resolve window replaces the whole title; a com card with a nom appends its translated
		// name after a space.
		if (ac is ActionsResolve) nf = ((ActionsResolve)ac).getWindowName();
		if (ac is ActionsComCarte && ((ActionsComCarte)ac).nom != string.Empty) nf += " " + MSG.getName(((ActionsComCarte)ac).nom);
		titre.text = nf;
	}

	//OUVERTURE / FERMETURE
	public void ouvrir(bool withErrorMessage)
	{
		if (ac.etat != ETAT.FERME)
		{
			if (withErrorMessage) MSG.affDEJAouvert(nf, MSGcolor.blue);
			return;
		}
		ac.etat = ETAT.OUVRANT;
		// fermeture lowers it, and the state checks in its callers run it once per opening.
		VarG.totalFenetresOuvertes++;
		gameObject.SetActive(true);
		pushFront();
		ac.onOpenCall();
		content.RendreVisible();
		audioSourceFenetre.PlayOneShot(son(true));
		ac.onOpenStarted();
		// Grows from zero to 1, or to 0.65 when reduced, over 0.25 s.
		transform.localScale = Vector3.zero;
		transform.DOScale(echelle(), dureeAnimation).OnComplete(apparitionTerminee);
	}

	void apparitionTerminee()
	{
		ac.etat = ETAT.OUVERT;
		ac.onOpenFinished();
	}

	public void fermer()
	{
		// Also allowed while opening: DOKill drops the opening tween, so apparitionTerminee never
		// sets OUVERT during the close.
		if (ac.etat != ETAT.OUVERT && ac.etat != ETAT.OUVRANT) return;
		transform.DOKill();
		ac.etat = ETAT.FERMANT;
		ac.onCloseStarted();
		audioSourceFenetre.PlayOneShot(son(false));
		transform.DOScale(0f, dureeAnimation).OnComplete(() => fermeture(true));
	}

	void fermeture(bool evenements)
	{
		ac.etat = ETAT.FERME;
		VarG.totalFenetresOuvertes--;
		// Minimisation is cleared so the next opening shows the content; the reduced size is kept.
		minimized = false;
		barreb.SetActive(true);
		content.RendreInvisible();
		gameObject.SetActive(false);
		if (evenements) ac.onCloseFinished();
	}

	//fermeture sans animation (retour vers le passé, remise à zéro)
	public void suppression(bool evenements)
	{
		if (ac.etat == ETAT.FERME) return;
		transform.DOKill();
		// DOKill stopped fermer's tween, so fermeture runs once. While FERMANT, fermer has already
		// called onCloseStarted.
		if (evenements && ac.etat != ETAT.FERMANT) ac.onCloseStarted();
		fermeture(evenements);
	}

	AudioClip son(bool ouverture)
	{
		BanqueSonore b = BanqueSonore.Instance;
		switch (cle)
		{
			// The anomaly window has only an opening sound; its closing falls through to the
			// generic one.
			case "anomaly": if (ouverture) return b.sonOuvertureAnomalie; break;
			case "satweb": return ouverture ? b.sonOuvertureSatWeb : b.sonFermetureSatWeb;
			case "superscan": return ouverture ? b.sonOuvertureSupers : b.sonFermetureSupers;
			case "telephone": return ouverture ? b.sonOuverturePhone : b.sonFermeturePhone;
			case "cdplayer": return ouverture ? b.sonOuvertureLecteurCD : b.sonFermetureLecteurCD;
		}
		return ouverture ? b.sonOuvertureFenetre : b.sonFermetureFenetre;
	}

	//MINIMISER: seule la barre haute reste
	public void minimiser(bool manual)
	{
		// Refused on a closed window but allowed while opening or closing.
		if (minimized || ac.etat == ETAT.FERME) return;
		minimized = true;
		content.RendreInvisible();
		barreb.SetActive(false);
		if (manual) audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreMinimiser);
	}

	public void maximiser(bool manual)
	{
		if (!minimized) return;
		minimized = false;
		content.RendreVisible();
		barreb.SetActive(true);
		if (manual) audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreMaximiser);
	}

	public void bhd_btn02()
	{
		if (minimized) maximiser(true);
		else minimiser(true);
	}

	//TAILLE
	public void reduireTaille(bool manual)
	{
		if (tailleReduite) return;
		tailleReduite = true;
		changerTaille(manual ? BanqueSonore.Instance.sonFenetreReduire : null);
	}

	public void agrandirTaille(bool manual)
	{
		if (!tailleReduite) return;
		tailleReduite = false;
		changerTaille(manual ? BanqueSonore.Instance.sonFenetreAgrandir : null);
	}

	void changerTaille(AudioClip son)
	{
		// Only an open window is rescaled now; a closed one takes the new size from echelle() at
		// its next opening.
		if (ac.etat == ETAT.OUVERT) transform.DOScale(echelle(), dureeAnimation);
		if (son != null) audioSourceFenetre.PlayOneShot(son);
	}

	float echelle()
	{
		return tailleReduite ? echelleReduite : 1f;
	}

	//PLAN ET DEPLACEMENT
	public void pushFront()
	{
		transform.SetAsLastSibling();
	}

	public void setSiblingTo(int a)
	{
		transform.SetSiblingIndex(a);
	}

	//appelés par DragUI: la fenêtre saisie passe devant, prend le focus et s'éclaire
	public void startDragging()
	{
		pushFront();
		GameScene.switchFocusTo(ac);
		surbrillanceInterne.SetActive(true);
	}

	public void stopDragging()
	{
		surbrillanceInterne.SetActive(false);
	}
}
