/*
 * Drives the phone's two-level destination menu and its follower row for the warrior on the
 * current call. The main menu shows four area categories; picking one fills the secondary menu
 * with that area's places and slides it in, and picking a place sets it as the caller's objective
 * and slides the main menu back. Labels are highlighted when they match the caller's current
 * objective. The follower row lists the other warriors whose missionDisponible is set, packed into
 * the leading slots.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;



public class PhoneDestinations : MonoBehaviour
{
	public BtnComPhone[] button_menuP_List;
	//
	public BtnComPhone[] button_menuS_List;
	//
	public PhoneFollowerButton[] buttonFollowersList;
	//
	public GameObject menuPrincipal;
	//
	public GameObject menuSecondaire;
	//
	public bool inSecondaryMenu = false;
	//
	public Text followerTXT;
	//
	public Text destinationTXT;
	//
	//
	//------------------------------------------------------------------
	//
	//
	public void initialiser()
	{
		this.setEnsemble("base");
		this.affMenu(false, this.menuSecondaire, false);
		this.affMenu(true, this.menuPrincipal, false);
		this.followerTXT.text = MSG.getWord("follower");
		this.destinationTXT.text = MSG.getWord("destination");
		PhoneDestinations.updateFollowerButtons();
	}

	//
	public static void updateFollowerButtons()
	{
		// Counts filled slots, so followers are packed from slot 0 with no gaps, whatever their
		// order in LyokoGuerrier.liste.
		int scanNum = 0;
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			// The caller is never listed as a follower of itself.
			if (lg != ActionsF.telephone.appelLG)
			{
				if (lg.missionDisponible)
				{
					// Only an inactive slot is switched on before it is refilled.
					if (!(ActionsF.telephone.graph.phoneDestinationSystem.buttonFollowersList[scanNum] as Behaviour).isActiveAndEnabled)
					{
						(ActionsF.telephone.graph.phoneDestinationSystem.buttonFollowersList[scanNum] as Component).gameObject.SetActive(true);
					}
					// set loads the portrait before maj reads currentPortrait, so this order is
					// needed.
					ActionsF.telephone.graph.phoneDestinationSystem.buttonFollowersList[scanNum].set(lg);
					ActionsF.telephone.graph.phoneDestinationSystem.buttonFollowersList[scanNum].maj();
					scanNum++;
				}
			}
		}
		// Hides the leftover slots.
		for (int i = scanNum; i < ActionsF.telephone.graph.phoneDestinationSystem.buttonFollowersList.Length; i++)
		{
			(ActionsF.telephone.graph.phoneDestinationSystem.buttonFollowersList[i] as Component).gameObject.SetActive(false);
		}
	}


	//
	public BtnComPhone getButton(int a, BtnComPhone[] listeExtract)
	{ //extrait le context menu
		return listeExtract[a];
	}
	//
	public void setEnsemble(string a)
	{
		// A name matching none of these branches leaves both menus unchanged, as when BTN passes a
		// place name from the secondary menu.
		if (a == "base")
		{

			// Passing true fills the main buttons; every other group fills the secondary buttons.
			this.showMoreOptions(new string[]
				{
				"obj_Kadic",
				"obj_City",
				"obj_Forest",
				"obj_Factory",
				}, true);
		}
		if (a == "obj_Kadic")
		{

			this.showMoreOptions(new string[]
				{
				"obj_Classroom",
				"obj_Canteen",
				"obj_Dorm",
				"obj_Gym",
				"obj_Park",
				}, false);
		}
		if (a == "obj_City")
		{

			this.showMoreOptions(new string[]
				{
				"obj_Sewers",
				"obj_Yumishouse",
				"obj_Bridge",
				}, false);
		}
		if (a == "obj_Forest")
		{

			this.showMoreOptions(new string[]
				{
				"obj_ForestRoad",
				"obj_Hermitage",
				"obj_Cliffs",
				}, false);
		}
		if (a == "obj_Factory")
		{

			this.showMoreOptions(new string[]
				{
				"obj_Cathedrale",
				"obj_Labo",
				"obj_Scanners",
				"obj_Superc",
				}, false);
		}
	}
	//
	//
	private void showMoreOptions(string[] listeObj, bool main)
	{
		// Walks every button of the chosen menu, not the name list, so surplus buttons are
		// blanked; with five secondary buttons, "obj_City" fills buttons 0 to 2 and empties 3 and
		// 4.
		int scanN = 0;
		BtnComPhone[] buttonSelected;
		if (main)
		{
			buttonSelected = button_menuP_List;
		}
		else
		{
			buttonSelected = button_menuS_List;
		}
		for (int i = 0; i < buttonSelected.Length; i++)
		{
			if (listeObj.Length > scanN)
			{
				if (listeObj[scanN] != null)
				{
					if (listeObj[scanN] != string.Empty)
					{
						this.set(scanN, listeObj[scanN], main);
					}
					else
					{
						this.set(scanN, string.Empty, main);
					}
				}
				else
				{
					this.set(scanN, string.Empty, main);
				}
			}
			else
			{
				this.set(scanN, string.Empty, main);
			}
			scanN++;
		}
	}
	//
	public void set(int buttonNum = 0, string obj_Or_sub = "", bool main = false)
	{
		BtnComPhone[] buttonSelected;
		if (main)
		{
			buttonSelected = button_menuP_List;
		}
		else
		{
			buttonSelected = button_menuS_List;
		}

		// If the button is not Empty
		if (obj_Or_sub != string.Empty)
		{
			if (main)
			{
				LyokoGuerrier lg = ActionsF.telephone.appelLG;
				if (lg.objectif != null)
				{
					// The category is highlighted when the objective's subObjGroup is the category
					// itself, or shares the category's own subObjGroup.
					if (lg.objectif.subObjGroup == RealObjectif.getByName(obj_Or_sub) || lg.objectif.subObjGroup == RealObjectif.getByName(obj_Or_sub).subObjGroup)
					{
						// If the mentionned direction is targeted
						this.getButton(buttonNum, buttonSelected).setName(obj_Or_sub, true, main);
					}
					else
					{
						this.getButton(buttonNum, buttonSelected).setName(obj_Or_sub, false, main);
					}
				}
				else
				{
					this.getButton(buttonNum, buttonSelected).setName(obj_Or_sub, false, main);
				}
			}
			else
			{ // Au cas où le bouton aurait pas un sub
				// A secondary name that RealObjectif cannot resolve leaves that button's previous
				// label in place.
				if (RealObjectif.getByName(obj_Or_sub) != null)
				{ // si c'est un sub
					LyokoGuerrier lg = ActionsF.telephone.appelLG;
					if (lg.objectif == RealObjectif.getByName(obj_Or_sub))
					{
						this.getButton(buttonNum, buttonSelected).setName(RealObjectif.getByName(obj_Or_sub).nom, true, main);
						// If the mentionned direction is targeted
					}
					else
					{
						this.getButton(buttonNum, buttonSelected).setName(RealObjectif.getByName(obj_Or_sub).nom, false, main);
					}
				}

			}
		}
		else // If the button is Empty
		{
			// Empty labels always pass false for both highlight and main.
			this.getButton(buttonNum, buttonSelected).setName(string.Empty, false, false);
		}
	}
	public void OnMouseUp()
	{
		// Releasing or leaving the control while the secondary menu is open sends the player back
		// to the main menu.
		if (this.inSecondaryMenu)
		{
			this.affMenu(false, this.menuSecondaire, true);
			this.affMenu(true, this.menuPrincipal, true);
		}
	}
	//
	public void OnMouseExit()
	{
		if (this.inSecondaryMenu)
		{
			this.affMenu(false, this.menuSecondaire, true);
			this.affMenu(true, this.menuPrincipal, true);
		}
	}
	/// <summary>
	/// Entry point for menu button clicks; the index argument is not read here.
	/// </summary>
	public static void BTN(TypeMenu typeM, int index, string nom)
	{
		PhoneDestinations pDest = ActionsF.telephone.graph.phoneDestinationSystem;
		// Filling the secondary menu before showing it means it slides in already labelled.
		pDest.setEnsemble(nom);
		if (typeM == TypeMenu.principal)
		{
			pDest.affMenu(true, pDest.menuSecondaire, true);
			pDest.affMenu(false, pDest.menuPrincipal, true);
		}
		else if (typeM == TypeMenu.secondaire)
		{
			// Setting the objective before affMenu reopens the main menu lets the
			// setEnsemble("base") inside affMenu highlight the new choice.
			LyokoGuerrier lg = ActionsF.telephone.appelLG;
			lg.setObjectif(RealObjectif.getByName(nom), false);
			pDest.affMenu(false, pDest.menuSecondaire, true);
			pDest.affMenu(true, pDest.menuPrincipal, true);
		}
	}
	//
	public void affMenu(bool onOFF = false, GameObject menu = null, bool withAnim = true)
	{
		// Defaults are the main menu's hidden (left, x -183.7) and shown positions; the secondary
		// menu hides to the right instead.
		Vector2 endPos = new Vector2(-183.7f, 14.1f);
		Vector2 vectorAffiched = new Vector2(2.9f, 14.1f);
		//
		CanvasGroup cg = menu.GetComponent<CanvasGroup>();

		if (menu == this.menuSecondaire)
		{
			endPos = new Vector2(183.7f, 14.1f);
			vectorAffiched = new Vector2(4.24f, 14.1f);
			// inSecondaryMenu follows only the secondary menu's shown state.
			this.inSecondaryMenu = onOFF;
		}
		else
		{
			// On s'occupe du menu principal
			this.setEnsemble("base");
		}
		if (onOFF)
		{
			// On affiche le menu sélectionné
			menu.SetActive(true);
			if (withAnim)
			{
				// Snapping to the hidden position first makes the slide always start off-screen.
				menu.GetComponent<RectTransform>().localPosition = endPos;
				// Gestion de l'aspect visuel
				menu.GetComponent<Image>().DOFillAmount(1f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InSine);
				// Gestion du mouvement du menu
				menu.GetComponent<RectTransform>().DOLocalMove(vectorAffiched, ActionsComCarte.menuAnimSpeed, true)
					.SetEase(Ease.InSine).OnComplete(() =>
				{
					// The menu becomes clickable only once the slide has finished.
					this.setInteractable(cg);
				});
			}
			else
			{
				menu.GetComponent<Image>().fillAmount = 1f;
				menu.GetComponent<RectTransform>().localPosition = vectorAffiched;
				cg.interactable = true;
				cg.blocksRaycasts = true;
			}

		}
		else
		{
			if (withAnim)
			{
				// On masque le menu sélectionné
				menu.SetActive(true);
				// Gestion de l'aspect visuel
				menu.GetComponent<Image>().DOFillAmount(0f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InSine);
				// Gestion du mouvement du menu
				menu.GetComponent<RectTransform>().DOLocalMove(endPos, ActionsComCarte.menuAnimSpeed, true)
					.SetEase(Ease.InSine).OnComplete(() =>
				{
					// The menu stays active until the hide tween completes, so the closing
					// animation stays visible.
					this.setDisable(menu);
				});
			}
			else
			{
				menu.GetComponent<Image>().fillAmount = 0;
				menu.SetActive(false);
			}
		}
	}
	//
	//
	// Fonctions activées quand les animations du menu sont terminées
	public void setDisable(GameObject menu)
	{
		// Called from tween callbacks, after the menu has finished animating out.
		menu.SetActive(false);
	}
	private void setInteractable(CanvasGroup cg)
	{
		cg.interactable = true;
		cg.blocksRaycasts = true;
	}
}
