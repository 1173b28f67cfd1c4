/*
 * Language flag button. OnClick takes the language from VarG.langagesListe at langageID, so the
 * index must be valid, and saves that index to the preferences. In IntroScene it hides the
 * selection panel and shows the legal disclaimer; in MenuScene it reinitialises the options menu.
 * Hovering shows or clears langageName in IntroScene only.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FlagButton : MonoBehaviour {
    public int langageID;
    public string langageName;

    public void OnClick()
    {
        if(SceneManager.GetActiveScene().name == "IntroScene"){
            IntroScene.Instance.langageSelection.SetActive(false);
        }

        VarG.langage = VarG.langagesListe[langageID];

        SavedPreferences.langageID.currentValue = langageID;
        XMLHandler.sauvegarderPreferences();

        if(SceneManager.GetActiveScene().name == "IntroScene"){
            IntroScene.Instance.showDisclaimerLegal();
        }

        if(SceneManager.GetActiveScene().name == "MenuScene"){
            MenuBase.initialisation(MenuBaseModes.options);
        }
    }

    public void OnPointerEnter(){
        if(SceneManager.GetActiveScene().name == "IntroScene"){
            IntroScene.Instance.setLangageText(langageName);
        }
    }

    public void OnPointerExit(){
        if(SceneManager.GetActiveScene().name == "IntroScene"){
            IntroScene.Instance.setLangageText(string.Empty);
        }
    }
}
