/*
 * Runs the journal decryption on the tower activated by jeremie. verifDecryptageLancement checks
 * the rate, the active tower, the timer, the inhibitors and the energy in turn; if all pass,
 * startDecrypt sends maintenance energy to energieProfile, starts the prefab timer and executes
 * the hopper journal. Each call to onDecryptTime raises decryptageTaux while jeremie or hopper
 * holds the tower, and maj stops the timer once the rate reaches 100. stopDecryptage and raz stop
 * the timer and return the energy; the start of closing always runs stopDecryptage.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionsJournalDecrypt : ActionsF
{
    public FJournalDecryptPrefab graph;

    /// <summary>
    /// Progress in percent; 100 blocks any new start with the already-done message.
    /// </summary>
    public int decryptageTaux = 0;

    /// <summary>
    /// Universe ID of the tower being decrypted; -1 means none.
    /// </summary>
    public int tourDecryptage_IDuniv = -1;

	public MainTimer TDecryptage = new MainTimer (10f);

    public EnergieNeeder energieProfile;

    public ActionsJournalDecrypt(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed",
	bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	: base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    { }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        graph = fenetreGameObject.GetComponent<FJournalDecryptPrefab>();
        energieProfile = new EnergieNeeder("decryptage");
    }

    public override void raz()
    {
        // raz acts only when a tower is set and progress has begun, and otherwise leaves all state
        // unchanged.
        if (tourDecryptage_IDuniv != -1 && decryptageTaux > 0)
        {
            decryptageTaux = 0;
            Camps.xana.used_clonePoly_ParDecryptage = false;
            tourDecryptage_IDuniv = -1;
            graph.coroutineTIMERdecryptage.Stop();
            energieProfile.rendreEnergie(true);
        }
    }

    public void stopDecryptage()
    {
        if (graph.coroutineTIMERdecryptage != null)
            graph.coroutineTIMERdecryptage.Stop();
        energieProfile.rendreEnergie(true);
        // Closes only when etat is 1 or 2; in any other state only the timer and the energy are
        // handled.
        if (etat == 1 || etat == 2)
            this.fermer();
    }

    public override void onCloseStarted()
    {
        stopDecryptage();
    }
    public override void onCloseFinished()
    {
    }

    public override void onOpenStarted()
    {
        maj();
    }

    public override void onOpenFinished()
    {
    }

    private void check100()
    {
    }

    public void maj()
    {
        // At 100 or more, check100 runs and then the timer is stopped.
        if (decryptageTaux >= 100)
        {
            check100();
            graph.coroutineTIMERdecryptage.Stop();
        }
        else if (decryptageTaux == 0 && !graph.coroutineTIMERdecryptage.IsRunning)
        {
        }
    }

	private void startDecrypt(Tour t){
        // Energy is drawn from the camp named by the tower's activation, which the caller has
        // already checked to be jeremie.
        Camps.getByName(t.activation).energieMANAGER.sendTo(energieProfile, DepensesEnergetiques.decryptageJournal.maintien, false);

		graph.startTimer();

		ActionsF.journalHopper.execution ();
        Camps.xana.responseActivationTour();
    }

    public bool verifDecryptageLancement()
    {
        bool returnAffirmatif = false;

        if (decryptageTaux != 100)
        {
            if (Tour.isThereActive("jeremie"))
            {
                // The ID from returnActive is stored before the -1 check below.
                set_Tour_Decryptage(Tour.returnActive("jeremie"));

                if (tourDecryptage_IDuniv != -1)
                {
                    Tour t = Tour.getByID(tourDecryptage_IDuniv);
                    // A running timer means a decryption is already under way, which is reported
                    // as already started.
                    if (t.activation == "jeremie" && !graph.coroutineTIMERdecryptage.IsRunning)
                    {
                        if (!t.inhbiteursActifs)
                        {
                            // Progress and the xana clone flag are cleared before the energy
                            // check, so a refusal for lack of energy still leaves them cleared.
                            decryptageTaux = 0;
                            Camps.xana.used_clonePoly_ParDecryptage = false;

                            if (Camps.getByName(t.activation).energieMANAGER.hasEnoughEnergie(DepensesEnergetiques.decryptageJournal.maintien))
                            {
                                startDecrypt(t);
                                returnAffirmatif = true;
                            }
                            else
                            {
                                MSG.aff("pasAssezEnergie", MSGcolor.grey);
                            }
                        }
                        else
                        {
                            MSG.aff("protectionInhib", MSGcolor.grey);
                        }
                    }
                    else
                    {
                        MSG.aff("decryptDejaStart", MSGcolor.grey);
                    }
                }
                else
                {
                    MSG.aff("aucuneTourForDecrypt", MSGcolor.grey);
                }
            }
            else
            {
                MSG.aff("aucuneTourForDecrypt", MSGcolor.grey);
            }
        }
        else
        {
            MSG.aff("decryptDejaEffect", MSGcolor.grey);
        }
        return returnAffirmatif;
    }

    public void set_Tour_Decryptage(int a)
    {
        tourDecryptage_IDuniv = a;
    }

    public void onDecryptTime()
    {
        if (tourDecryptage_IDuniv != -1)
        {
            // A tower that is no longer held by jeremie or hopper ends the decryption through
            // stopDecryptage.
            if (Tour.getByID(tourDecryptage_IDuniv).isActivatedBy("jeremie") || Tour.getByID(tourDecryptage_IDuniv).isActivatedBy("hopper"))
            {
                decryptageTaux++;


                if (!Tour.getByID(tourDecryptage_IDuniv).isActivatedBy("hopper"))
                {
                    // Each call at 75 or above asks hopper to activate the tower again, for as
                    // long as hopper does not hold it.
                    if (decryptageTaux >= 75)
                    {
                        Camps.hopper.activerTour(tourDecryptage_IDuniv);
                    }
                }
                else
                {
                    // With hopper holding the tower, each call adds 2: starting from 75 the rate
                    // runs 77, 79 … 97, 99, and 99 is then set to 100.
                    decryptageTaux++;
                }

                if (decryptageTaux == 99)
                {
                    decryptageTaux = 100;
                }

                maj();
            }
            else
            {
                stopDecryptage();
            }
        }
        else
        {
            // Without a tower, a finished rate still gets one last maj before the decryption is
            // stopped.
            if (decryptageTaux >= 100)
            {
                maj();
            }
            stopDecryptage();
        }
    }
}
