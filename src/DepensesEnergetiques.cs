/*
 * Energy bookkeeping. Depense entries hold the fixed costs of programs and items, each with a
 * short name and an optional bonus. EnergieFournisseur is one camp's energy store: it pays
 * EnergieNeeder objects out of its level and takes returned energy back, and for camp 1 it also
 * refreshes the energy display. appel_Energie charges the climsc bonus and, if the level drops
 * below zero, shuts down vehicles, decryption and towers until it is non-negative again.
 */
using UnityEngine;
using System.Collections.Generic;
public class Depense
{
    public int bonus;
    public int maintien;
    public string nom = string.Empty;
    public Depense(int MAINTI=0, string NOM = "", int BONUS = 0)
    {
        bonus = BONUS;
        maintien = MAINTI;
        nom = NOM;
        // Every Depense built registers itself here, so liste holds all the entries below once
        // DepensesEnergetiques is first used.
        liste.Add(this);
    }
    public static List<Depense> liste = new List<Depense>();
}
public class DepensesEnergetiques {
    #region == Les Depenses Energetiques ==
    /// <summary>
    /// Each entry is (maintenance cost, short name, bonus); the short names are compared with
    /// EnergieNeeder.typeNeeder, as with climsc below.
    /// </summary>
    public static Depense programmeMultiAgentsNiveau2 = new Depense(2000, "multia.1",0),
    programmeMultiAgentsNiveau1 = new Depense(250, "multia.2", 0),
    marabounta = new Depense(300, "marab.", 0),
    territoire = new Depense(225, "sector", 0),
    creationSkid = new Depense(200, "skidblad.", 0),
    translation = new Depense(175, "translat.", 0),
    garageSkid = new Depense(150, "garagesk.", 0),
    rvlp = new Depense(150, "rvlp", 0),
    climsc = new Depense(100, "climsc", 400),
    jeremification = new Depense(125, "jeremif.", 0),
    tour = new Depense(100, "tour", 0),
    scanner = new Depense(100, "scanner", 0),
    decryptageJournal = new Depense(100, "decrypt.", 0),
    overvehicule = new Depense(100, "overv.", 0),
    bouclierCoeurLyoko = new Depense(125, "coreshield.", 0),
    iaClone = new Depense(75, "iaclone", 0),
    spectreTerrestre = new Depense(75, "spectre", 0),
    cryptoSmasher = new Depense(50, "cryptosm.", 0),
    boostBouclierSkid = new Depense(50, "skidboost", 0),
    activationTunnelLyoko = new Depense(50, "tunnel", 0),
    transporteur = new Depense(50, "transp.", 0),
    autoSuperscann = new Depense(50, "autosps.", 0),
    connexionCarthage = new Depense(25, "co.virtual", 0),
    connexionLyoko = new Depense(25, "co.lyoko", 0);
        #endregion
}
public class EnergieFournisseur
{
    public int tauxACTUEL;
    /// <summary>
    /// Camp 1 is the only camp whose changes refresh the energy display and whose returned tower or
    /// skidbladnir energy plays the extraction animation.
    /// </summary>
    public int camp;
    public EnergieFournisseur(int IDcamp)
    {
        camp = IDcamp;
        liste.Add(this);
    }
    static List<EnergieFournisseur> liste = new List<EnergieFournisseur>();
    public void set(int a)
    {
        tauxACTUEL = a;
        if (camp == 1) ActionsF.commandes.affEnergie();
    }
    public void raz()
    {
        tauxACTUEL = 0;
        if (camp == 1) ActionsF.commandes.affEnergie();
    }
    public bool hasEnoughEnergie(int a)
    {
        // Equal counts as enough: a level of 100 covers a cost of 100.
        if (tauxACTUEL >= a)return true;
        else return false;
    }
    public void getBack(int a, string typeNeeder)
    {
        // Only positive amounts are added, but camp 1 still refreshes its display for zero or
        // negative ones.
        if (a > 0)
        {
            Debug.Log("<color=green>retour énergie pour " + VarG.campNames[camp] + " d'une valeur de " + a + typeNeeder + "camp</color>");
            tauxACTUEL += a;
        }
        if (camp == 1)
        {
            if(typeNeeder == "tour" || typeNeeder == "skidbladnir")ActionsF.energieTransfert.extraire();
            ActionsF.commandes.affEnergie();
        }
    }
    public bool sendTo( EnergieNeeder eN, int energyValue, bool energieTransfertAnim=false)
    {
        bool returnb = false;
        // A needer whose type is the climsc name takes the else branch even with enough energy,
        // and gets the same not-enough message.
        if (hasEnoughEnergie(energyValue) && eN.typeNeeder != DepensesEnergetiques.climsc.nom)
        {
            if (camp == 1 && eN.typeNeeder == "tour" )
            {
                // For camp 1, a tower in KO state receives nothing and the store keeps its energy.
                if (Tour.getByID(eN.typeNeederTOURID).isKo())
                {
                    MSG.aff("agirTourImpoIsKo", MSGcolor.grey);
                    returnb = false;
                }
                else
                {
                    if (energieTransfertAnim)ActionsF.energieTransfert.envoyer();
                    suite(eN, energyValue); returnb = true;
                }
            }
            else
            {
                if (energieTransfertAnim)ActionsF.energieTransfert.envoyer();
                suite(eN, energyValue); returnb = true;
            }
        }
        else
        {
            MSG.aff("pasAssezEnergie", MSGcolor.grey);
            returnb = false;
        }
        return returnb;
    }

    void suite(EnergieNeeder eN, int a)
    {
        // Temp works out to a itself: with a level of 300 and a = 100 it is 300 - 200 = 100, and
        // that full amount goes to the needer even if the level is then reset.
        int Temp = tauxACTUEL - (tauxACTUEL - a);
        tauxACTUEL -= a;
        // A level below 0 or above 9999 is reset to 0 through set, which also refreshes camp 1's
        // display.
        if (tauxACTUEL < 0 || tauxACTUEL > 9999) set(0);
        eN.recevoir(Temp, camp);
        ActionsF.commandes.affEnergie();
    }

    public void appel_Energie( EnergieNeeder eN)
    {
        if (camp == 1)
        {
            if (eN.typeNeeder == DepensesEnergetiques.climsc.nom)
            {
                // With the climsc bonus of 400, a level of 300 drops to -100 and triggers the
                // shutdown below.
                tauxACTUEL -= DepensesEnergetiques.climsc.bonus;
            }
            if (tauxACTUEL < 0)
            {
                MSG.aff("manqueEnergieProgOFF", MSGcolor.blue);
                ActionsAnomalie.executionMultiple("manqueEnergieEnergieNeeder_appel");
                // Needers are visited in list order. The level is checked only after the
                // overvehicle step, so an overvehicle reached while the level is still negative is
                // always dematerialised, and the loop stops as soon as the level is non-negative.
                foreach (EnergieNeeder eNn in EnergieNeeder.liste)
                {
                    if (eNn.typeNeeder == "overbike" ||
                        eNn.typeNeeder == "overboard" ||
                        eNn.typeNeeder == "overwing")
                    {
                        ActionsOvervehicule.getByName(eNn.typeNeeder).dematerialiser(false);
                    }
                    if (tauxACTUEL >= 0) break;
                    // Decryption is stopped only when it is running in a tower that jeremie
                    // activated.
                    if (eNn.typeNeeder == "decryptage")
                    {
                        if (ActionsF.journalDecrypt.TDecryptage.IsRunning() && Tour.getByID(ActionsF.journalDecrypt.tourDecryptage_IDuniv).isActivatedBy("jeremie"))
                        {
                            ActionsF.journalDecrypt.TDecryptage.Stop();
                        }
                    }
                    else
                    {
                        if (eNn.typeNeeder == "tour")
                        {
                            // A tower activated by jeremie is deactivated; any other tower needer
                            // hands its energy back through rendreEnergie.
                            if (Tour.getByID(eNn.typeNeederTOURID).isActivatedBy("jeremie"))
                            {
                                Tour.getByID(eNn.typeNeederTOURID).desactiver("lyoko");
                            }
                            else
                            {
                                eNn.rendreEnergie(true, false);
                            }
                        }
                        if (tauxACTUEL >= 0) break;
                    }
                }
            }
            ActionsF.commandes.affEnergie();
        }
    }
    public static void razALL()
    {
        foreach(EnergieFournisseur f in liste) {
            f.raz();
        }
    }
}
