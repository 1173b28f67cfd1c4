/*
 * Models an attack on a tower. create reuses a recyclable instance of the exact matching type from
 * the static registry liste, or builds a new one, and init binds it to the tower, pays the
 * maintenance energy and sets etat. Each updateTimers pass drives the terrestrial XANA action for
 * every active attack and, on timer ticks, raises the supercomputer's seuilDegats. At 100 the
 * attack resets through raz and the last-chance action starts. raz returns the energy and marks
 * the instance recyclable, but it stays in liste.
 */
using System.Collections.Generic;
using UnityEngine;

public class AttaqueTour
{
    /// <summary>
    /// 0 when unpowered or reset, 1 when init paid energy on a tower of the xana camp, 2 when it
    /// paid for any other camp.
    /// </summary>
    public int etat;
    /// <summary>
    /// Raised by one per paid renforcer call and never past 2 there; raz sets it back to zero.
    /// </summary>
    public int puissance;
    public Supercalculateurs supercalculateurLink;
    public EnergieNeeder energieProfile;
    public Tour tourLink;
    public CampEnum camp_origine = CampEnum.neutre;
    public TypeAttaque typeAttaque;
    public MainTimer TAgissements = new MainTimer(0f);
    public string nom = "noName";
    public bool isSpectre = false;
    public bool continousEarthDamages = true;
    /// <summary>
    /// Holds each instance that init has seen; nothing shown removes entries, so reset attacks stay
    /// here for create to reuse.
    /// </summary>
    public static List<AttaqueTour> liste = new List<AttaqueTour>();
    private static List<string> etatNames = new List<string>();
    /// <summary>
    /// While true, updateTimer skips the instance and create may hand it out again; raz sets it and
    /// init clears it.
    /// </summary>
    public bool recyclable = false;

    /// <summary>
    /// Xanatif types resolve to a random concrete type and reuse only a recyclable
    /// SpectrePolymorphe; other types reuse only a recyclable AttaqueTour.
    /// </summary>
    public static AttaqueTour create(Tour tour, TypeAttaque type)
    {
        AttaqueTour attaqueTour = null;
        var recycled = false;

        // The recyclable match must be exactly SpectrePolymorphe, and type is swapped for a
        // concrete kind before init sees it.
        if(type == TypeAttaque.HumanXanatif || type == TypeAttaque.NonHumanXanatif) // ATTAQUE xanafiee
        {
            foreach (AttaqueTour attT in liste)
            {
                if (attT.recyclable && attT.GetType() == typeof(SpectrePolymorphe))
                {
                    attaqueTour = attT;
                    recycled = true;
                    break;
        
                }
            }
            if (!recycled)
            {
        
                attaqueTour = new SpectrePolymorphe();
            }
            // Random.Range with int arguments excludes 4, so rand is 0 to 3 and every case below
            // is reachable.
            int rand = Mathf.FloorToInt(Random.Range(0, 4));
            if(type == TypeAttaque.HumanXanatif)
            {
                switch(rand)
                {
                    case 0: type = TypeAttaque.MIB; break;
                    case 1: type = TypeAttaque.Teacher; break;
                    case 2: type = TypeAttaque.Student; break;
                    case 3: type = TypeAttaque.Criminal; break;
                    default: break;
                }
            }
            else
            {
                switch(rand)
                {
                    case 0: type = TypeAttaque.Crows; break;
                    case 1: type = TypeAttaque.Rats; break;
                    case 2: type = TypeAttaque.Wolves; break;
                    case 3: type = TypeAttaque.Hornets; break;
                    default: break;
                }
            
            }
            attaqueTour.init(tour, type);
            return attaqueTour;
        
        
        
        }
        else // ATTAQUE basique
        {
            foreach (AttaqueTour attT in liste)
            {
                if (attT.recyclable && attT.GetType() == typeof(AttaqueTour))
                {
                    attaqueTour = attT;
                    recycled = true;
                    break;

                }
            }
            if (!recycled)
            {

                attaqueTour = new AttaqueTour();
            }
            attaqueTour.init(tour, type);
            return attaqueTour;
            
        }
    }

    /// <summary>
    /// Calls raz on every entry, including ones that are already recyclable.
    /// </summary>
    public static void razListe()
    {
        foreach (AttaqueTour attaqueTour in liste)
        {
            attaqueTour.raz();
        }
    }

    /// <summary>
    /// Order matters: GetEtatNom indexes this list by etat, so entry 0 must be the name for etat 0.
    /// </summary>
    public static void initialisation()
    {
        etatNames.Clear();
        etatNames.AddMany<string>(new string[]
        {
            MSG.getWord("etat1Spectre"),
            MSG.getWord("etat2Spectre"),
            MSG.getWord("etat3Spectre")

        });
    }

    /// <summary>
    /// A non-neutral camp overwrites camp_origine even if no reinforcement follows. Example: etat
    /// 1, puissance 0 and enough energy pays one maintien and gives puissance 1; at puissance 2 a
    /// call only logs.
    /// </summary>
    public virtual void renforcer([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(CampEnum.neutre)]CampEnum campORIGINE)
    {
        Debug.Log("<color=orange>tentative Renforcement de la tour</color>");
        Camps camps = Camps.getByName(this.tourLink.activation);
        if (campORIGINE != CampEnum.neutre)
        {
            this.camp_origine = campORIGINE;
        }
        if (this.etat != 0)
        {
            if (this.puissance < 2)
            {
                if (camps.energieMANAGER.hasEnoughEnergie(DepensesEnergetiques.spectreTerrestre.maintien))
                {
                    camps.energieMANAGER.sendTo(this.energieProfile, DepensesEnergetiques.spectreTerrestre.maintien, false);
                    this.puissance++;
                }
                else
                {
                    Debug.Log("pas assez d'énergie pour renforcer l'activation de la tour");
                }
            }
            else
            {
                Debug.Log("limite de renforcemenent de l'activation de la tour atteinte");
            }
        }
    }

    public static void updateTimers()
    {
        foreach (AttaqueTour attaqueTour in AttaqueTour.liste)
        {
            attaqueTour.updateTimer();
        }
    }

    private void updateTimer()
    {
        if(!recyclable && !VarG.modePause)
        {
        // Runs on every active, unpaused pass, not only on timer ticks.
        ActionsF.xanaTerrestre.setAttack(this);
        ActionsF.xanaTerrestre.execution(false);

            if (continousEarthDamages && TAgissements.incrementReach())
            {
                
                // Example with level 3 and deltaTime 0.02: etat 1 adds (0.1 + 0.02) / 6 = 0.02,
                // etat 2 adds (0.075 + 0.02) / 6 ≈ 0.0158, and etat 0 adds nothing.
                if (Camps.getByName(tourLink.activation) == Camps.xana && supercalculateurLink.seuilDegats < 100f)
                {
                    if (etat == 1)
                    {
                        supercalculateurLink.seuilDegats += ((DifficultyManager.level / 30f) + Time.deltaTime) / 6f;
                    }
                    else if (etat == 2)
                    {
                        supercalculateurLink.seuilDegats += ((DifficultyManager.level / 40f) + Time.deltaTime) / 6f;
                    }
                }
                // Sits outside the xana check, so any tick that finds 100 or more resets this
                // attack and starts the last chance; once recyclable, the attack stops updating.
                if (supercalculateurLink.seuilDegats >= 100f)
                {
                    raz();
                    ActionsF.xanaTerrestre.launchLastChance();

                }
            }
        }
    }

    public string GetNom()
    {
        return this.nom;
    }

    /// <summary>
    /// Throws if initialisation has not run or if etat is outside 0 to 2.
    /// </summary>
    public string GetEtatNom()
    {
        return etatNames[this.etat];
    }

    public virtual void init(Tour tour, TypeAttaque type)
    {
        recyclable = false;
        Debug.Log("init Attaque Tour - call ENERGIE NEEDER");
        typeAttaque = type;
        // The enum is joined by its name, so TypeAttaque.MIB reads the key xanaMIB.
        nom = MSG.getWord("xana"+type);
        tourLink = tour;

        // A new profile on each init, so a recycled instance does not reuse the one from its
        // previous use.
        energieProfile = new EnergieNeeder("spectrepolymorphe", tourLink.ID_universel, string.Empty);

        if(!liste.Contains(this))
        liste.Add(this);

        supercalculateurLink = tourLink.getSupercalcuteur();
        Camps camps = Camps.getByName(tourLink.activation);

        // Meteore and PowerPlantOverload fire their one-off effect here and take no continuous
        // damage in updateTimer.
        switch (type)
        {
            case TypeAttaque.Meteore:
                Meteore.confirmAttack();
                continousEarthDamages = false;
                break;
            case TypeAttaque.PowerPlantOverload:
                ActionsF.reseauElectrique.activerCharge();
                continousEarthDamages = false;
                break;
            default:
                continousEarthDamages = true;
                break;

        }

        // Without enough energy etat keeps its value, which is 0 for new or reset instances, so
        // renforcer then does nothing and updateTimer adds no damage.
        if (camps.energieMANAGER.hasEnoughEnergie(DepensesEnergetiques.spectreTerrestre.maintien))
        {
            camps.energieMANAGER.sendTo(energieProfile, DepensesEnergetiques.spectreTerrestre.maintien, false);
            if (camps == Camps.xana)
            {
                this.TAgissements.Stop();
                this.TAgissements.setSpeed(0f);
                this.TAgissements.Start();
                this.etat = 1;
            }
            else
            {
                this.etat = 2;
            }
        }
        else
        {
            Debug.Log("pas assez d'énergie pour creer spectre");
        }
    }

    /// <summary>
    /// Returns the profile's energy, clears the attack's state and marks it recyclable while
    /// leaving it in liste.
    /// </summary>
    public virtual void raz()
    {
        this.TAgissements.Stop();
        this.energieProfile.rendreEnergie(true, true);
        this.puissance = 0;
        this.etat = 0;
        supercalculateurLink = null;
        camp_origine = CampEnum.neutre;
        typeAttaque = TypeAttaque.nothing;
        recyclable = true;
        isSpectre = false;
        nom = "noName";
        Debug.Log("RazAttaqueTour");
    }
}
