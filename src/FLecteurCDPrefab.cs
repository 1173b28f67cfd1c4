/*
 * CD player window content: spinning disc and bar animators, app panels, a text, and a handler
 * that switches program by its ProgramsTypes number.
 */
using UnityEngine;
using UnityEngine.UI;

public class FLecteurCDPrefab : FContentPrefab
{
	public Animator cdTournant, cdBarre;
	public GameObject cdFondAppli, cdBlocBleu, cdOnde;
	public Text cdText;
	public Sprite fond1;

	//les boutons des programmes (numéro de ProgramsTypes)
	public void clicProgramme(int programme) { ActionsF.lecteurCD.switchprogramme((ProgramsTypes)programme); }
}
