/*
 * Builds and animates one command panel of BtnCom rows for the unit held by the shared
 * ActionsComCarte. affichage resets every row and tweens the panel's fill and position from
 * baseCRD to moveCRD, then calls textUpdate. textUpdate picks labels, actions and greyed states
 * from the unit's combat, vehicle, tower and DNA state and from acc.chosenSMenu. desaffichage
 * clears the rows and tweens back to baseCRD before deactivating. initialisation must run first,
 * because every other method reads acc.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class MenuCom : MonoBehaviour
{
    /// <summary>
    /// baseCRD is the position the panel slides from when shown and back to when hidden. moveCRD is
    /// the shown position, set to the origin in initialisation.
    /// </summary>
    [HideInInspector] public Vector2 baseCRD, moveCRD;
    public TypeMenu typeM;
    public List<BtnCom> btnList = new List<BtnCom>();
    public CanvasGroup cg;
    /// <summary>
    /// Shared controller that holds the selected unit, the chosen secondary menu and the
    /// inSecondaryMenu flag. It is set once in initialisation.
    /// </summary>
    private ActionsComCarte acc;

    public void initialisation(ActionsComCarte ACC)
    {
        // Input stays off until affichage enables it.
        cg.interactable = false;
        cg.blocksRaycasts = false;
        acc = ACC;
        foreach(BtnCom b in btnList)
        {
            b.init(acc, typeM, String.Empty, false);
        }
        // Principal panels rest at x = -212 and every other type at x = 209, so each slides in
        // from its own side.
        if (typeM == TypeMenu.principal)
            baseCRD = new Vector2(-212, 0);
        else
            baseCRD = new Vector2(209, 0);
        moveCRD = new Vector2(0, 0);
    }

    public void OnMouseUp()
    {
        // Mouse-up and pointer exit both close a secondary menu, but never while
        // acc.guideCibleOrVehicle is InTour.
        if (acc.inSecondaryMenu && !acc.guideCibleOrVehicle.InTour)
            acc.quitMenuSecondaire();
    }

    public void OnMouseExit()
    {
        if (acc.inSecondaryMenu && !acc.guideCibleOrVehicle.InTour)
            acc.quitMenuSecondaire();
    }

    public void textUpdate() // Actualisation du contenu des menus.
    {
        // Nothing is refreshed when no unit is selected or its nom is empty. Rows keep whatever
        // affichage or the last call left on them.
        if (acc.guideCible != null && acc.guideCible.nom != String.Empty)
        {
            // Combat layouts apply only when the unit is not waiting for its battle turn. A
            // waiting unit falls through to the non-combat branches below.
            if (acc.guideCible.en_combatEnCours && !acc.guideCible.attendsBattleTurn)
            {
                List<string> atkNames = RefLyokoLife.get(acc.guideCible.nom).attaquesListe;
                // In combat, a secondaireD panel matches neither branch and is left untouched.
                if (typeM == TypeMenu.principal)
                {
                    // Toggles the special action through acc once the special gauge reaches 100.
                    if (LyokoGuerrier.getByName(acc.guideCible.nom).jaugeAttaqueSpeciale >= 100)
                        acc.btnaction3set(true);
                    else
                        acc.btnaction3set(false);
                    // Rows beyond the attack list are not touched here, so after affichage they
                    // stay hidden.
                    for (int i = 0; i < btnList.Count; i++)
                    {
                        if (i < atkNames.Count)
                        {
                            bool btnInactif = false;
                            int apCost = 0;
                            int JaugeAtk = 0;
                            bool JauneAtkUse = false;
                            // The slot index sets the AP cost. Slots 0, 1, 3, 4 and 5 read it from
                            // the difficulty settings. Slot 2 costs the number of fighters
                            // GetAllFighters_FromIdenticBattle returns with true, so three listed
                            // fighters make it cost 3. Slots 3 to 5 also need their
                            // chargementAtkSCS entry (0, 1, 2) to reach 100.
                            switch (i)
                            {
                                case 0:
                                    apCost = DifficultyManager.getDifficultyAtk().getAPcost_atkNormale();
                                    break;
                                case 1:
                                    apCost = DifficultyManager.getDifficultyAtk().getAPcost_atkPuissante();
                                    break;
                                case 2:
                                    apCost = LyokoGuide.GetAllFighters_FromIdenticBattle(acc.guideCibleOrVehicle, true).Count;
                                    break;
                                case 3:
                                    apCost = DifficultyManager.getDifficultyAtk().getAPcost_atkSpeciale();
                                    JaugeAtk = acc.guideCible.chargementAtkSCS[0];
                                    JauneAtkUse = true;
                                    break;
                                case 4:
                                    apCost = DifficultyManager.getDifficultyAtk().getAPcost_atkCombo();
                                    JaugeAtk = acc.guideCible.chargementAtkSCS[1];
                                    JauneAtkUse = true;
                                    break;
                                case 5:
                                    apCost = DifficultyManager.getDifficultyAtk().getAPcost_atkSacrifice();
                                    JaugeAtk = acc.guideCible.chargementAtkSCS[2];
                                    JauneAtkUse = true;
                                    break;
                            }
                            // Example: AP 4 against a cost of 5 greys the row. A slot-3 attack
                            // with enough AP but a gauge of 80 is greyed too, and the gauge value
                            // still goes to setName.
                            if (acc.guideCible.AP < apCost || (JauneAtkUse && JaugeAtk < 100))
                                btnInactif = true;
                            // The cost suffix appears only when the cost is positive, e.g. name
                            // (2).
                            if (apCost > 0)
                                btnList[i].setName(atkNames[i] + " (" + apCost + ")", false, btnInactif, JaugeAtk);
                            else
                                btnList[i].setName(atkNames[i], false, btnInactif, JaugeAtk);
                            if (!btnList[i].gameObject.activeSelf)
                                btnList[i].gameObject.SetActive(true);
                        }
                    }
                }
                else if (typeM == TypeMenu.secondaire)
                {
                    if (acc.chosenSMenu == SecondaryMenu.combo)
                    {
                        // One row per partner in the list returned with false, capped by
                        // btnList.Count.
                        List<LyokoGuide> Adv = LyokoGuide.GetAllFighters_FromIdenticBattle(acc.guideCibleOrVehicle, false);
                        for (int i = 0; i < btnList.Count; i++)
                        {
                            if (i < Adv.Count)
                            {
                                if (!btnList[i].gameObject.activeSelf)
                                    btnList[i].gameObject.SetActive(true);
                                int apCost = DifficultyManager.getDifficultyAtk().getAPcost_atkCombo();
                                bool isInsac = false;
                                // The row is greyed only when neither this unit nor the partner
                                // can pay. With a cost of 3, own AP 2 and partner AP 5, the row
                                // stays active.
                                if (acc.guideCible.AP < apCost && Adv[i].AP < apCost)
                                    isInsac = true;
                                btnList[i].setName(acc.guideCible.nomTraduit + " + " + Adv[i].nomTraduit + " (" + apCost + ")", false, isInsac, true);
                            }
                            else if (btnList[i].gameObject.activeSelf)
                            {
                                // Surplus rows are cleared and hidden, but only if they are
                                // currently shown.
                                btnList[i].setName(String.Empty, false);
                                btnList[i].gameObject.SetActive(false);
                            }
                        }
                    }
                    if (acc.chosenSMenu == SecondaryMenu.cibleAllies || acc.chosenSMenu == SecondaryMenu.cibleEnnemis)
                    {
                        List<LyokoGuide> cibles;
                        // Enemy targets come from the list returned with true and allies from the
                        // one returned with false. The last setName flag is true only for enemies.
                        if (acc.chosenSMenu == SecondaryMenu.cibleEnnemis)
                            cibles = LyokoGuide.GetAllFighters_FromIdenticBattle(acc.guideCible, true);
                        else
                            cibles = LyokoGuide.GetAllFighters_FromIdenticBattle(acc.guideCible, false);
                        for (int i = 0; i < btnList.Count; i++)
                        {
                            if (i < cibles.Count)
                            {
                                if (!btnList[i].gameObject.activeSelf)
                                    btnList[i].gameObject.SetActive(true);
                                if (acc.chosenSMenu == SecondaryMenu.cibleEnnemis)
                                    btnList[i].setName(cibles[i].nomTraduit, false, false, true);
                                else
                                    btnList[i].setName(cibles[i].nomTraduit, false, false, false);
                            }
                            else if (btnList[i].gameObject.activeSelf)
                            {
                                btnList[i].setName(String.Empty, false);
                                btnList[i].gameObject.SetActive(false);
                            }
                        }
                    }
                }
            }
            else if (typeM == TypeMenu.principal)
            {
                // Out of combat, or while waiting for a turn, the principal panel has three
                // layouts. A passenger gets a single row to leave its vehicle. A driver whose
                // rvoController has gravity off gets a single back-up row. Anyone else gets the
                // fixed category list. In the first two layouts, rows from 1 up are hidden.
                if (acc.guideCible.isPassager())
                {
                    // Slot 0 gets its action and a prebuilt label through init, and the other rows
                    // are hidden below.
                    btnList[0].buttonAction = TypeButtonAction.descendreOverV;
                    btnList[0].init(acc, typeM, MSG.getWord("descendre") + " " + acc.guideCible._currentVehicule.nomTraduit, false);
                    for (int i = 1; i < btnList.Count; i++)
                    {
                        if (btnList[i].gameObject.activeSelf)
                            btnList[i].gameObject.SetActive(false);
                    }
                }
                else if (acc.guideCible.isConducteur() && !acc.guideCibleOrVehicle.rvoController.gravity)
                {
                    btnList[0].buttonAction = TypeButtonAction.remonterSurface;
                    btnList[0].init(acc, typeM, MSG.getWord("backUpVehicle"), false);
                    for (int i = 1; i < btnList.Count; i++)
                    {
                        if (btnList[i].gameObject.activeSelf)
                            btnList[i].gameObject.SetActive(false);
                    }
                }
                else
                {
                    // Fixed slots: 0 emplacements, 1 lyokoguerriers, 2 monstres, 3 overvehicule, 4
                    // strategies, 5 actions. Rows past 5 are hidden.
                    for (int i = 0; i < btnList.Count; i++)
                    {
                        if (i == 0)
                        {
                            // When the current objectif fits the slot, the row shows that
                            // objectif's name with the second setName argument true. Otherwise it
                            // shows the slot word with false. Slot 0 fits Tour or Limite elements.
                            // Slots 1 to 3 fit a LyokoGuide of type LyokoGuerrier, Monstre or
                            // Overv.
                            if (acc.guideCibleOrVehicle.objectif != null)
                            {
                                if (acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.Tour || acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.Limite)
                                    btnList[i].setName(acc.guideCibleOrVehicle.objectif.nomTraduit, true);
                                else
                                    btnList[i].setName(MSG.getWord("emplacements"), false);
                            }
                            else
                                btnList[i].setName(MSG.getWord("emplacements"), false);
                        }
                        else if (i == 1)
                        {
                            if(acc.guideCibleOrVehicle.objectif != null && acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide)
                            {
                                LyokoGuide objectif = acc.guideCibleOrVehicle.objectif as LyokoGuide;
                                if(objectif.lgType == LgTypes.LyokoGuerrier)
                                    btnList[i].setName(objectif.nomTraduit, true);
                                else
                                    btnList[i].setName(MSG.getWord("lyokoguerriers"), false);
                            }
                            else
                                btnList[i].setName(MSG.getWord("lyokoguerriers"), false);
                        }
                        else if (i == 2)
                        {
                            if (acc.guideCibleOrVehicle.objectif != null && acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide)
                            {
                                LyokoGuide objectif = acc.guideCibleOrVehicle.objectif as LyokoGuide;
                                if (objectif.lgType == LgTypes.Monstre)
                                    btnList[i].setName(objectif.nomTraduit, true);
                                else
                                    btnList[i].setName(MSG.getWord("monstres"), false);
                            }
                            else
                                btnList[i].setName(MSG.getWord("monstres"), false);
                        }
                        else if (i == 3)
                        {
                            if (acc.guideCibleOrVehicle.objectif != null && acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide)
                            {
                                LyokoGuide objectif = acc.guideCibleOrVehicle.objectif as LyokoGuide;
                                if (objectif.lgType == LgTypes.Overv)
                                    btnList[i].setName(objectif.nomTraduit, true);
                                else
                                    btnList[i].setName(MSG.getWord("overvehicule"), false);
                            }
                            else
                                btnList[i].setName(MSG.getWord("overvehicule"), false);
                        }
                        else if (i == 4)
                        {
                            // Slot 4 appears only while GameScene.strategiesAvailable is set.
                            if (GameScene.strategiesAvailable)
                            {
                                btnList[i].setName(MSG.getWord("strategies"), false);
                                if (!btnList[i].gameObject.activeSelf)
                                    btnList[i].gameObject.SetActive(true);
                            }
                            else
                            {
                                if (btnList[i].gameObject.activeSelf)
                                    btnList[i].gameObject.SetActive(false);
                            }
                        }
                        else if (i == 5)
                            btnList[i].setName(MSG.getWord("actions"), false);
                        // Slots 0 to 3 and 5 are always shown here, while slot 4 is handled above.
                        if (i <= 3 || i == 5)
                        {
                            if (!btnList[i].gameObject.activeSelf)
                                btnList[i].gameObject.SetActive(true);
                        }
                        if (i > 5)
                        {
                            if (btnList[i].gameObject.activeSelf)
                                btnList[i].gameObject.SetActive(false);
                        }
                    }
                }
            }
            else if (typeM == TypeMenu.secondaire || typeM == TypeMenu.secondaireD)
            {
                // ind counts the rows filled so far. The loop at the end clears and hides every
                // row from ind on, so a chosenSMenu value not handled here leaves the whole panel
                // empty.
                int ind = 0;
                if (acc.chosenSMenu == SecondaryMenu.actions)
                {
                    LyokoGuerrier guerrier = LyokoGuerrier.getByName(acc.guideCible.nom);
                    // A pending DNA operation replaces the whole actions list with one cancel row.
                    // The exchange label wins when both flags are set. ind then runs to
                    // btnList.Count, so the closing loop has nothing left to clear.
                    if (guerrier.dna_repairReady || guerrier.dna_exchangeReady)
                    {
                        btnList[ind].buttonAction = TypeButtonAction.DNA_CancelOperation;
                        if(guerrier.dna_exchangeReady)
                            btnList[ind].init(acc, typeM, MSG.getWord("cancelExchange"), false);
                        else
                            btnList[ind].init(acc, typeM, MSG.getWord("cancelCorrection"), false);
                        ind = 1;
                        for(; ind < btnList.Count; ind++)
                        {
                            if (btnList[ind].gameObject.activeSelf)
                                btnList[ind].gameObject.SetActive(false);
                        }
                    }
                    else if(acc.guideCible.isRetrievingData)
                    {
                        // The same single-row layout is used while the unit is retrieving data.
                        btnList[ind].buttonAction = TypeButtonAction.retrieveData_Cancel;
                        btnList[ind].init(acc, typeM, MSG.getWord("stopRetrieveData"), false);
                        ind = 1;
                        for (; ind < btnList.Count; ind++)
                        {
                            if (btnList[ind].gameObject.activeSelf)
                                btnList[ind].gameObject.SetActive(false);
                        }
                    }
                    else
                    {
                        // Used only outside a tower, for the mount rows.
                        List<LyokoGuide> lgOvProx = acc.guideCibleOrVehicle.GetAllLgProx(LgTypes.Overv);
                        if (acc.guideCibleOrVehicle.InTour)
                        {
                            // Inside a tower there are three cases: at the top (UpTour), following
                            // a LyokoGuide objectif, or otherwise at the bottom. Each filled row
                            // advances ind, so btnList must hold enough rows for the longest
                            // branch or indexing throws.
                            if (acc.guideCibleOrVehicle.UpTour)
                            {
                                btnList[ind].buttonAction = TypeButtonAction.descendreTour;
                                btnList[ind].init(acc, typeM, MSG.getWord("descendreT"), false);
                                ind++;
                                // Only the nom aelita gets the two extra code rows. InTour is
                                // already known to be true here.
                                if (acc.guideCibleOrVehicle.InTour && acc.guideCible.nom == "aelita")
                                {
                                    btnList[ind].buttonAction = TypeButtonAction.codeLyoko;
                                    btnList[ind].init(acc, typeM, MSG.getWord("codeLyoko"), false);
                                    ind++;
                                    btnList[ind].buttonAction = TypeButtonAction.codeEarth;
                                    btnList[ind].init(acc, typeM, MSG.getWord("codeEarth"), false);
                                    ind++;
                                }
                                // A tower whose passage flag is set adds retrieveData, plus
                                // destroySector when GameScene.destroySectorAvailable is set.
                                // retrieveData's last init argument carries the current retrieving
                                // state.
                                if(Tour.getByID(acc.guideCibleOrVehicle.id_UNIV_tourEntrable).passage)
                                {
                                    btnList[ind].buttonAction = TypeButtonAction.retrieveData;
                                    btnList[ind].init(acc, typeM, MSG.getWord("retrieveData"), acc.guideCible.isRetrievingData);
                                    ind++;
                                    if (GameScene.destroySectorAvailable)
                                    {
                                        btnList[ind].buttonAction = TypeButtonAction.destroySector;
                                        btnList[ind].init(acc, typeM, MSG.getWord("destroySector"), false);
                                        ind++;
                                    }
                                }
                            }
                            else if (acc.guideCibleOrVehicle.objectif != null && acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide)
                            {
                                btnList[ind].buttonAction = TypeButtonAction.stopFollow;
                                btnList[ind].init(acc, typeM, MSG.getWord("stopFollow2") + " " + acc.guideCibleOrVehicle.objectif.nomTraduit, false);
                                ind++;
                            }
                            else
                            {
                                // isInsac is true when the acting unit is an Overv or the unit
                                // rides a vehicle. It greys the climb, exchange and analyze rows,
                                // but not exit, sector change or repair.
                                bool isInsac = false;
                                if ((acc.guideCibleOrVehicle.lgType == LgTypes.Overv) || acc.guideCible._currentVehicule != null)
                                    isInsac = true;
                                btnList[ind].buttonAction = TypeButtonAction.sortirTour;
                                btnList[ind].init(acc, typeM, MSG.getWord("sortirT"), false);
                                ind++;
                                btnList[ind].buttonAction = TypeButtonAction.monterTour;
                                btnList[ind].init(acc, typeM, MSG.getWord("monterT"), false);
                                btnList[ind].setGrey(isInsac);
                                ind++;
                                if (Tour.getByID(acc.guideCibleOrVehicle.id_UNIV_tourEntrable).passage)
                                {
                                    btnList[ind].buttonAction = TypeButtonAction.changeSector;
                                    btnList[ind].init(acc, typeM, MSG.getWord("changeS"), false);
                                    ind++;
                                }
                                btnList[ind].buttonAction = TypeButtonAction.exchangeDNA;
                                btnList[ind].init(acc, typeM, MSG.getWord("exchangeDNA"), false);
                                btnList[ind].setGrey(isInsac);
                                ind++;
                                // DNA that has not been analysed offers analysis. Analysed DNA
                                // offers repairDNA for fusion, confusion or melange and
                                // repairEarthCode for bugEarthCode. Any other state adds nothing.
                                if (!guerrier.dna_analyzed)
                                {
                                    btnList[ind].buttonAction = TypeButtonAction.analyzeDNA;
                                    btnList[ind].init(acc, typeM, MSG.getWord("analyzeDNA"), false);
                                    btnList[ind].setGrey(isInsac);
                                    ind++;
                                }
                                else
                                {
                                    if(guerrier.dna_getState() == DnaModes.fusion || guerrier.dna_getState() == DnaModes.confusion || guerrier.dna_getState() == DnaModes.melange)
                                    {
                                        btnList[ind].buttonAction = TypeButtonAction.repairDNA;
                                        btnList[ind].init(acc, typeM, MSG.getWord("repairDNA"), false);
                                        ind++;
                                    }
                                    if (guerrier.dna_getState() == DnaModes.bugEarthCode)
                                    {
                                        btnList[ind].buttonAction = TypeButtonAction.repairEarthCode;
                                        btnList[ind].init(acc, typeM, MSG.getWord("repairEarthCode"), false);
                                        ind++;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Outside a tower the rows are: enter when a tower is near, then
                            // either leave the current vehicle or mount up to three nearby Overv
                            // units from lgOvProx in list order, then the aelita-only sendVisual
                            // row.
                            if (acc.guideCibleOrVehicle.hasTowerProximity())
                            {
                                btnList[ind].buttonAction = TypeButtonAction.entrerTour;
                                btnList[ind].init(acc, typeM, MSG.getWord("entrerT"), false);
                                ind++;
                            }
                            if(acc.guideCible._currentVehicule)
                            {
                                btnList[ind].buttonAction = TypeButtonAction.descendreOverV;
                                btnList[ind].init(acc, typeM, MSG.getWord("descendre") + " " + acc.guideCible._currentVehicule.nomTraduit, false);
                                ind++;
                            }
                            else
                            {
                                if (lgOvProx.Count >= 1)
                                {
                                    btnList[ind].buttonAction = TypeButtonAction.monterOverV;
                                    btnList[ind].init(acc, typeM, MSG.getWord("monter") + " " + lgOvProx[0].nomTraduit, false);
                                    ind++;
                                }
                                if (lgOvProx.Count >= 2)
                                {
                                    btnList[ind].buttonAction = TypeButtonAction.monterOverV;
                                    btnList[ind].init(acc, typeM, MSG.getWord("monter") + " " + lgOvProx[1].nomTraduit, false);
                                    ind++;
                                }
                                if (lgOvProx.Count >= 3)
                                {
                                    btnList[ind].buttonAction = TypeButtonAction.monterOverV;
                                    btnList[ind].init(acc, typeM, MSG.getWord("monter") + " " + lgOvProx[2].nomTraduit, false);
                                    ind++;
                                }
                            }

                            if (acc.guideCible.nom == "aelita")
                            {
                                btnList[ind].buttonAction = TypeButtonAction.sendVisual;
                                btnList[ind].init(acc, typeM, MSG.getWord("envoyerVisuel"), false);
                                ind++;
                            }
                                
                        }
                    }
                }
                if (acc.chosenSMenu == SecondaryMenu.emplacements)
                {
                    // One row per place in the territory, capped by btnList.Count. The closing
                    // loop resets the rest.
                    ind = 0;
                    for (; ind < btnList.Count && ind < acc.guideCibleOrVehicle.getTerritoire().listeEmplacements.Count; ind++)
                    {
                        if (!btnList[ind].gameObject.activeSelf)
                            btnList[ind].gameObject.SetActive(true);
                        btnList[ind].setName(acc.guideCibleOrVehicle.getTerritoire().listeEmplacements[ind].nomTraduit, false);
                    }
                }
                if (acc.chosenSMenu == SecondaryMenu.lyokowarriors || acc.chosenSMenu == SecondaryMenu.monsters || acc.chosenSMenu == SecondaryMenu.overvehicules)
                {
                    List<LyokoGuide> lgFound;
                    // Warriors and monsters are searched relative to guideCible, vehicles relative
                    // to guideCibleOrVehicle. The last GetAllLgIn argument is false only for
                    // monsters.
                    if (acc.chosenSMenu == SecondaryMenu.lyokowarriors)
                        lgFound = LyokoGuide.GetAllLgIn(acc.guideCibleOrVehicle.getTerritoire(), LgTypes.LyokoGuerrier, acc.guideCible, true);
                    else if (acc.chosenSMenu == SecondaryMenu.monsters)
                        lgFound = LyokoGuide.GetAllLgIn(acc.guideCibleOrVehicle.getTerritoire(), LgTypes.Monstre, acc.guideCible, false);
                    else
                        lgFound = LyokoGuide.GetAllLgIn(acc.guideCibleOrVehicle.getTerritoire(), LgTypes.Overv, acc.guideCibleOrVehicle, true);
                    ind = 0;
                    for (; ind < btnList.Count && ind < lgFound.Count; ind++)
                    {
                        if (!btnList[ind].gameObject.activeSelf)
                            btnList[ind].gameObject.SetActive(true);
                        btnList[ind].setName(lgFound[ind].nomTraduit, false);
                    }
                }
                // Also resets buttonAction to nothing, so hidden rows carry no leftover action.
                for (int j = ind; j < btnList.Count; j++)
                {
                    btnList[j].buttonAction = TypeButtonAction.nothing;
                    btnList[j].setName(String.Empty, false);
                    btnList[j].gameObject.SetActive(false);
                }
            }
        }
    }

    public void desaffichage(bool withAnim = true)
    {
        // An inactive panel is forced shut only when withAnim is false. With animation it is left
        // as it is.
        if (gameObject.activeSelf)
        {
            cg.interactable = false;
            cg.blocksRaycasts = false;
            // Each row is cleared, its btn child hidden and its action reset before the hide
            // starts.
            foreach (BtnCom bc in btnList)
            {
                bc.setName(String.Empty, false);
                bc.gameObject.SetActive(false);
                bc.btn.SetActive(false);
                bc.buttonAction = TypeButtonAction.nothing;
            }
            // Killing tweens on both components stops a running show tween from finishing later
            // and calling setInteractable after the hide has begun.
            gameObject.GetComponent<Image>().DOKill();
            gameObject.GetComponent<RectTransform>().DOKill();
            if (withAnim)
            {
                gameObject.SetActive(true);
                gameObject.GetComponent<Image>().DOFillAmount(0, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
                // The fill shrinks to 0 while the panel slides back to baseCRD, and setDisable
                // deactivates it when the move completes.
                gameObject.GetComponent<RectTransform>().DOAnchorPos(baseCRD, ActionsComCarte.menuAnimSpeed, true).SetEase(Ease.InOutSine).OnComplete(setDisable);
            }
            else
            {
                gameObject.GetComponent<Image>().fillAmount = 0;
                gameObject.SetActive(false);
            }
        }
        else if(!withAnim)
        {
            gameObject.GetComponent<Image>().fillAmount = 0;
            gameObject.SetActive(false);
        }
    }

    public void setDisable()
    {
        gameObject.SetActive(false);
    }

    public void affichage(bool withAnim = true)
    {
        acc.desaffInfo();
        gameObject.SetActive(true);
        // inSecondaryMenu is false only for the principal type, so secondaireD counts as
        // secondary.
        if (typeM == TypeMenu.principal)
        {
            acc.inSecondaryMenu = false;
        }
        else
            acc.inSecondaryMenu = true;
        gameObject.GetComponent<Image>().DOKill();
        gameObject.GetComponent<RectTransform>().DOKill();
        if (withAnim)
        {
            // Snaps to baseCRD first, so the slide always starts from the same place even if a
            // hide tween was cut short.
            gameObject.GetComponent<RectTransform>().anchoredPosition = baseCRD;
            gameObject.GetComponent<Image>().DOFillAmount(1, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
            gameObject.GetComponent<RectTransform>().DOAnchorPos(moveCRD, ActionsComCarte.menuAnimSpeed, true).SetEase(Ease.InOutSine).OnComplete(setInteractable);
        }
        else
        {
            gameObject.GetComponent<Image>().fillAmount = 1;
            gameObject.GetComponent<RectTransform>().anchoredPosition = moveCRD;
            // Without animation, input is enabled at once instead of in setInteractable.
            cg.interactable = true;
            cg.blocksRaycasts = true;
        }
        // Rows are cleared and hidden with their btn child enabled. textUpdate then shows only the
        // rows it fills, so rows it skips stay hidden.
        foreach (BtnCom bc in btnList)
        {
            bc.setName(String.Empty, false);
            bc.gameObject.SetActive(false);
            bc.btn.SetActive(true);
        }
        textUpdate();
    }

    /// <summary>
    /// OnComplete target of the show tween; turns input back on.
    /// </summary>
    void setInteractable()
    {
        cg.interactable = true;
        cg.blocksRaycasts = true;
    }

}
