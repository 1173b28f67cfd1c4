/*
 * Runs the intro screen. Start loads preferences, plays the intro music and hides the legal
 * panels. It then shows the click-to-start prompt if the first launch was finished, or language
 * selection otherwise. The first confirm click reveals the disclaimer and legal texts; the next
 * click fades out the music and starts the intro-to-menu transition. A static Instance lets other
 * code reach the scene.
 */
using Edelweiss.Coroutine;
using UnityEngine;
using UnityEngine.UI;
using EventSystem = UnityEngine.EventSystems.EventSystem;
using DG.Tweening;

public class IntroScene : MonoBehaviour
{
    public GameObject disclaimer;
    public Text disclaimerTXT;

    public GameObject legal;
    public Text langageTXT;
    public Text legalTXT;

    public Text clickToStart;
    public GameObject confirmButton;
    public GameObject langageSelection;
    /// <summary>
    /// False until showDisclaimerLegal runs; it decides whether a click shows the texts or leaves
    /// the scene.
    /// </summary>
    private bool stateDisclaimer;
    public static IntroScene Instance;

    private void Start()
    {
        IntroScene.Instance = this;
        BanqueSonore.Play(BanqueSonore.Instance.sourceMusic, BanqueSonore.Instance.musicIntroScene, true);

        langageTXT.text = string.Empty;

        XMLHandler.chargerPreferences();
        FiltresSystem.instance._fTransition.gameObject.SetActive(false);
        this.legal.SetActive(false);
        this.disclaimer.SetActive(false);
        this.confirmButton.SetActive(false);
        if (SavedPreferences.firstlaunchFinished.currentValue == 1)
        {
            this.clickToStart.gameObject.SetActive(true);
            this.langageSelection.SetActive(false);
            this.clickToStart.text = MSG.getSentence("clickToStart");
        }
        else
        {
            langageSelection.gameObject.SetActive(true);
            this.clickToStart.gameObject.SetActive(false);
        }
    }

    public void clickScreen()
    {
        // Screen clicks count only while the prompt is visible, so they are ignored during
        // language selection and once the disclaimer is shown.
        if (clickToStart.IsActive())
        {
            clickButton();
        }
    }

    public void clickButton()
    {
        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonIntroBtnConfirm);

        if (stateDisclaimer)
        {
            BanqueSonore.Instance.sourceMusic.DOFade(0f, 1f);
            FiltresSystem.instance._fTransition.lancer(TransitionType.introToMenu);
        }
        else
        {
            showDisclaimerLegal();
        }
    }

    public void showDisclaimerLegal()
    {
        Instance.clickToStart.gameObject.SetActive(false);
        this.legal.SetActive(true);
        this.disclaimer.SetActive(true);
        this.confirmButton.SetActive(true);
        // Each "$" in the localized sentences becomes a line break.
        this.disclaimerTXT.text = MSG.getSentence("disclaimer").Replace("$", "\n");
        this.legalTXT.text = MSG.getSentence("legal").Replace("$", "\n");

        this.stateDisclaimer = true;
    }

	public void setLangageText(string a)
	{
		langageTXT.text = a;
	}
}
