/*
 * Shows tutorial messages from the jeremie journal character. callSuite picks the sentence for the
 * current step, and updateTimersFast then types it into graph.texte one character per timer tick.
 * executerTuto starts a tutorial only if SavedPreferences marks it unfinished: it shows the step
 * at once when etat is 1, and otherwise calls execution(false). onOpenFinished calls callSuite,
 * and the confirm button calls it with fromButton true to advance. Reaching a tutorial's last step
 * saves it as finished, and stepping past that step ends it.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ActionsJournalJeremie : ActionsF
{
    public FJournalJeremiePrefab graph;

    /// <summary>
    /// Step groups: 1–4 onboarding, 10–13 commands, 20–25 map, 30–33 old commands; -1 means no
    /// tutorial.
    /// </summary>
    public int currentTuto = -1;
    public string messageToShow = "";
    public string characterToAdd = "";
    /// <summary>
    /// Each time this timer is reached, one character moves from messageToShow into the displayed
    /// text.
    /// </summary>
    public MainTimer T_afftext = new MainTimer(0.01f);
    public GameObject cg;

    public ActionsJournalJeremie(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed",
	bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	: base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    { }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        graph = fenetreGameObject.GetComponent<FJournalJeremiePrefab>();
        graph.confirmButton.SetActive(false);
        graph.panelClick.SetActive(false);

        // GameObject.Find needs a scene object named journalJeremie3D with a Jeremie3D component;
        // it is hidden until the window opens.
        graph.jeremie3D = GameObject.Find("journalJeremie3D").GetComponent<Jeremie3D>();
        graph.jeremie3D.gameObject.SetActive(false);

        cg = graph.addCG();
        graph.carteanim.gameObject.SetActive(false);
        graph.panelQuit.gameObject.SetActive(false);

        graph.panelQuitAskTXT.text = MSG.getWord("askQuit");
        graph.panelQuitYesTXT.text = MSG.getWord("oui");
        graph.panelQuitNoTXT.text = MSG.getWord("non");
    }

    public void callClose()
    {
        // In mission mode closing is refused; during a tutorial the quit confirmation panel is
        // shown instead of closing.
        if (VarG.ModeMission)
            MSG.aff("fermetureIndispo", MSGcolor.grey);
        else if (currentTuto != -1)
        {
            graph.panelQuit.gameObject.SetActive(true);
        }
        else
        {
            fermer();
        }
    }

    public override void updateTimersFast()
    {
        if (T_afftext.incrementReach())
        {
            // For messageToShow "abc", three ticks append a, b and c; the fourth tick finds it
            // empty and calls textAppearEnd, which stops the timer.
            if (messageToShow.Length > 0)
            {
                characterToAdd = messageToShow.Substring(0, 1);
                messageToShow = messageToShow.Remove(0, 1);
                graph.texte.text += characterToAdd;
            }
            else
            {
                textAppearEnd();
            }
        }
    }

    public void forgetCurrentTuto()
    {
        // Marks the whole group of the current step as finished and saves it, as if the player had
        // completed it; onboarding and commands also run their scene follow-ups. currentTuto
        // itself is left unchanged.
        switch (currentTuto)
        {
            case 1:
            case 2:
            case 3:
            case 4:
                SavedPreferences.tutoOnboardingFinished.currentValue = 1;
                XMLHandler.sauvegarderPreferences();
                GameScene.afterOnBoardingMin();
                break;

            case 10:
            case 11:
            case 12:
            case 13:
                SavedPreferences.tutoCommandsFinished.currentValue = 1;
                XMLHandler.sauvegarderPreferences();
                GameScene.afterTutoCommandsMin();
                break;

            case 20:
            case 21:
            case 22:
            case 23:
            case 24:
            case 25:
                SavedPreferences.tutoCamMapFinished.currentValue = 1;
                XMLHandler.sauvegarderPreferences();
                break;

            case 30:
            case 31:
            case 32:
            case 33:
                SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
                XMLHandler.sauvegarderPreferences();
                break;
        }
    }
    public void callSuite(bool fromButton = false)
    {
        graph.confirmButton.SetActive(false);
        graph.panelClick.SetActive(false);
        if (fromButton)
        {
            // For example, from 12 a button press gives 13: commands is saved,
            // afterTutoCommandsMin runs and tutoCommandes3 is typed; the next press gives 14,
            // which becomes -1 and hides the banner.
            currentTuto++;

            if (currentTuto == 3)
            {
                SavedPreferences.tutoOnboardingFinished.currentValue = 1;
                XMLHandler.sauvegarderPreferences();
                GameScene.afterOnBoardingMin();
            }
            if (currentTuto == 13)
            {
                SavedPreferences.tutoCommandsFinished.currentValue = 1;
                XMLHandler.sauvegarderPreferences();
                GameScene.afterTutoCommandsMin();
            }
            if (currentTuto == 25)
            {
                SavedPreferences.tutoCamMapFinished.currentValue = 1;
                XMLHandler.sauvegarderPreferences();
            }
            if (currentTuto == 33)
            {
                SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
                XMLHandler.sauvegarderPreferences();
            }

            if(currentTuto == 4 || currentTuto == 14 || currentTuto == 26 || currentTuto == 34)
            {
                currentTuto = -1;
            }
        }
        // The previous text is cleared before the new step's text is typed, or before the banner
        // is hidden.
        graph.texte.text = "";

        if (currentTuto == -1)
        {
            graph.bandeau.SetActive(false);
            graph.confirmButton.SetActive(false);
            graph.jeremie3D.head.Play("journalJeremVisagePause");
        }
        else
        {
            graph.bandeau.SetActive(true);
            graph.jeremie3D.head.Play("journalJeremVisageAnm");

            switch (currentTuto)
            {
                case 1:
                    messageToShow = MSG.getSentence("tutoOnboarding0");
                    break;

                case 2:
                    messageToShow = MSG.getSentence("tutoOnboarding1");
                    break;

                case 3:
                    messageToShow = MSG.getSentence("tutoOnboarding2");
                    // Fades the top interface to full opacity over 2 seconds and lets it take
                    // clicks only once the fade is complete.
                    GameScene.interfaceHaute.GetComponent<CanvasGroup>().DOFade(1, 2).OnComplete(delegate { GameScene.interfaceHaute.GetComponent<CanvasGroup>().blocksRaycasts = true; }
                        );
                    break;

                case 4: //Fermuture du tuto!!
                    break;

                case 10:
                    messageToShow = MSG.getSentence("tutoCommandes0");
                    break;

                case 11:
                    messageToShow = MSG.getSentence("tutoCommandes1");
                    break;

                case 12:
                    messageToShow = MSG.getSentence("tutoCommandes2");
                    break;

                case 13: //Fermeture du tuto!!
                    messageToShow = MSG.getSentence("tutoCommandes3");
                    BarreTransfert.affichage(false);
                    break;

                case 20:
                    messageToShow = MSG.getSentence("tutoVmap0");
                    break;

                case 21:
                    messageToShow = MSG.getSentence("tutoVmap1");
                    break;

                case 22:
                    messageToShow = MSG.getSentence("tutoVmap2");
                    break;

                case 23:
                    messageToShow = MSG.getSentence("tutoVmap3");
                    break;

                case 24:
                    messageToShow = MSG.getSentence("tutoVmap4");
                    break;

                case 25: //Fermeture du tuto!!
                    messageToShow = MSG.getSentence("tutoVmap5");
                    break;

                case 30:
                    messageToShow = MSG.getSentence("tutoOldCommandes0");
                    break;

                case 31:
                    messageToShow = MSG.getSentence("tutoOldCommandes1");
                    break;

                case 32:
                    messageToShow = MSG.getSentence("tutoOldCommandes2");
                    break;

                case 33: //Fermeture du tuto!!
                    messageToShow = MSG.getSentence("tutoOldCommandes3");
                    break;
            }

            // Starting the timer begins the typing in updateTimersFast.
            T_afftext.Start();
        }
    }

    public void executerTuto(string tutoName)
    {
        bool activateTuto = false;

        if (tutoName == "onboarding" && SavedPreferences.tutoOnboardingFinished.currentValue == 0)
        {
            currentTuto = 1;
            // Starting onboarding also marks the commands tutorial unfinished in memory, so that
            // it can run again; nothing is saved here.
            SavedPreferences.tutoCommandsFinished.currentValue = 0;
            activateTuto = true;
        }
        else if (tutoName == "commandes" && SavedPreferences.tutoCommandsFinished.currentValue == 0)
        {
            currentTuto = 10;
            activateTuto = true;
        }
        else if (tutoName == "vmap" && SavedPreferences.tutoCamMapFinished.currentValue == 0)
        {
            currentTuto = 20;
            activateTuto = true;
        }
        else if (tutoName == "oldCommands" && SavedPreferences.tutoOldCommandsFinished.currentValue == 0)
        {
            currentTuto = 30;
            activateTuto = true;
        }

        if(activateTuto == true)
        {
            // With etat 1 the new step is shown directly; otherwise execution(false) is called.
            if (etat == 1)
                callSuite();
            else
                execution(false);
        }
    }

    public void textAppearEnd()
    {
        T_afftext.Stop();
        // The confirm button and click panel appear only while the banner is shown, which happens
        // only during a tutorial step.
        if (graph.bandeau.gameObject.activeSelf)
        {
            graph.confirmButton.SetActive(true);
            graph.panelClick.SetActive(true);
        }
    }

    public override void onOpenStarted()
    {
        graph.texte.text = "";
        graph.bandeau.SetActive(false);
        graph.panelQuit.gameObject.SetActive(false);
        graph.jeremie3D.gameObject.SetActive(true);
    }

    public override void onOpenFinished()
    {
        callSuite();
        if (currentTuto >= 1)
        {
        }
    }

    public override void onCloseStarted()
    {
    }

    public override void onCloseFinished()
    {
        graph.jeremie3D.gameObject.SetActive(false);
        // Closing at step 0 or 1 fades the top interface back in, executes kadikeon and hides the
        // transfer bar.
        if(currentTuto >= 0 && currentTuto <= 1)
        {
            GameScene.interfaceHaute.GetComponent<CanvasGroup>().DOFade(1, 2).OnComplete(delegate { GameScene.interfaceHaute.GetComponent<CanvasGroup>().blocksRaycasts = true; }
                );
            ActionsF.kadikeon.execution(false);
            BarreTransfert.affichage(false);
        }
    }

    public void affNomEtapeTransition(string afs)
    {

        pushFront();
    }

    public void affCondition(string msg, string monstre, string lieu)
    {
        pushFront();
    }
}
