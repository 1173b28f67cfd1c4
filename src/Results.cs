/*
 * Fills the end-of-game results screen. Start completes the initResults transition and plays the
 * success sound, then writes the translated labels, each with a trailing underscore, and the total
 * time. The two button handlers play the select sound and start the transition back to the game or
 * to the menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class Results : MonoBehaviour {

	public Text recommencer;
    public Text retourMenu;
    public Text titre;
    public Text partieType;
    public Text resultats;

    void Start()
    {
        FiltresSystem.instance._fTransition.complete(TransitionType.initResults);
        BanqueSonore.Instance.sourceMusic.PlayOneShot(BanqueSonore.Instance.sonResultReussi);

        titre.text = MSG.getWord("resultats") + "_";
        partieType.text = MSG.getWord(VarG.gameType_Untranslated) + "_";
        recommencer.text = MSG.getWord("mission_restart") + "_";
        retourMenu.text = MSG.getWord("menuprincipal") + "_";

        // Minutes come from integer division and seconds from the remainder padded to two digits;
        // for example, gameTime 125 shows "2:05".
        resultats.text = MSG.getWord("totalTime") + ": " + string.Format("{0}:{1:00}", (int)(VarG.gameTime / 60), (int)(VarG.gameTime % 60));
    }

    public void btnToRestart()
    {
        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
        FiltresSystem.instance._fTransition.lancer(TransitionType.resultToGame);
    }
    public void btnToMenu()
    {
        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
        FiltresSystem.instance._fTransition.lancer(TransitionType.resultToMenu);
    }
}
