/*
 * Drives an energy-transfer window. cibler picks a target and starts the zoom animation; then
 * extraire or envoyer plays the extract or send animations and sounds if the target is a tower,
 * and otherwise clears the target and its labels. Every member that touches graph needs
 * initialisation to have stored the FEnergieTransfertPrefab component first. Opening resets the
 * labels, target, animators and web display, and closing drops the target. updateBarreEnergie
 * scales a fill bar from the jeremie camp's current energy rate.
 */
using UnityEngine;

public class ActionsEnergieTransfert : ActionsF
{
    public FEnergieTransfertPrefab graph;

    public LyokoElement cibleTransfert = null;

    /// <summary>
    /// Divisor for the energy bar: a rate of 5000 against the default 10000 fills the bar to 0.5,
    /// and a rate above maxE gives a fill above 1.
    /// </summary>
    public int maxE = 10000;

    public ActionsEnergieTransfert(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed",
        bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    { }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        graph = fenetreGameObject.GetComponent<FEnergieTransfertPrefab>();
    }

    public override void onCloseFinished()
    {
        cibleTransfert = null;
    }

    public override void onOpenStarted()
    {
        graph.TXTsector.text = string.Empty;
        graph.TXTcible.text = string.Empty;

        cibleTransfert = null;

        graph.fondTour.Play("energieTourIdle", -1, 0);

        // Playing at speed 1 and then setting speed to 0 rewinds the base animation to its first
        // frame and holds it there until cibler sets the speed back to 1.
        graph.mainAnm.speed = 1;
        graph.mainAnm.Play("EnergieTransferBaseAnm", -1, 0);
        graph.mainAnm.speed = 0;

        graph.toile.Raz();
    }
    public override void onOpenFinished()
    {
    }

    public void updateBarreEnergie()
    {
        // The float cast avoids integer division; without it every rate below maxE would give a
        // fill of 0.
        if (isOpen())
            graph.barreVerte.fillAmount = (float)Camps.jeremie.energieMANAGER.tauxACTUEL / maxE;
    }

    public void cibler(LyokoElement e)
    {
        if (isOpen())
        {
            graph.mainAnm.speed = 1;
            graph.mainAnm.Play("EnergieTransferBaseAnm", -1, 0);


            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);

            cibleTransfert = e;

            // Sector IDs are shown plus one, so a tower in sector ID 0 is announced as sector 1;
            // elements that are not towers get no message here.
            if (cibleTransfert.elementType == ElementTypes.Tour)
                MSG.aff2(MSG.getWord("configTransfertTour") + " " + (cibleTransfert.GetComponent<Tour>().ID_de_secteur + 1), MSGcolor.blue);

            // majTXTcible fills the target and sector labels only for a tower target and blanks
            // them for any other element.
            majTXTcible();
        }
        else //Si la Fenetre n'est pas démarré
        {
            // Targeting while the window is not open only posts the procedure's not-initialised
            // message and leaves cibleTransfert unchanged.
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    private void majTXTcible()
    {
        if (isOpen())
        {
            if (cibleTransfert != null && cibleTransfert.elementType == ElementTypes.Tour)
            {
                graph.TXTcible.text = MSG.getWord("tour") + " " + (cibleTransfert.GetComponent<Tour>().ID_de_secteur + 1);
                graph.TXTsector.text = cibleTransfert.GetComponent<Tour>().getTerritoire().getNomTraduit();
            }
            else
            {
                graph.TXTcible.text = string.Empty;
                graph.TXTsector.text = string.Empty;
            }
        }
    }

    public void extraire()
    {
        if (isOpen())
        {
            //Si j'ai un secteur de cibler en transfert
            if (cibleTransfert != null && cibleTransfert.elementType == ElementTypes.Tour)
            {
                //Lancement de l'animation extraction
                pushFront();
                graph.fondTour.Play("energieTourExtract", -1, 0);

                graph.case1.Play("energieCase1AnmReverse", -1, 1);
                graph.case2.Play("energieCase2AnmReverse", -1, 1);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyDescend);

                // The extract path calls Raz(true) on the web display, where envoyer calls
                // Complete(true).
                graph.toile.Raz(true);
            }
            //Sinon
            else
            {
                // A missing or non-tower target is dropped here so that the labels go blank.
                cibleTransfert = null;
                majTXTcible();
            }

        }
    }

    public void envoyer()
    {
        if (isOpen())
        {
            if (cibleTransfert != null && cibleTransfert.elementType == ElementTypes.Tour)
            {
                pushFront();
                graph.fondTour.Play("energieTourSend", -1, 0);
                graph.case1.Play("energieCase1Anm", -1, 0);
                graph.case2.Play("energieCase2Anm", -1, 0);

                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);

                graph.toile.Complete(true);
            }
            else
            {
                cibleTransfert = null;
                majTXTcible();
            }
        }
    }
}
