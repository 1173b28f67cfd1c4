/*
 * Models the scanner slots, all held in a static liste. Each constructed scanner adds itself to
 * the list and tries to power on through brancher, and ids 0 to 2 get a 3D scanographe. id_int
 * holds the name of the warrior using the scanner and is empty when the scanner is free. etat goes
 * to 1 in activer_transf, to 2 in activer_scann and activer_devirt, and back to 0 in raz. Power
 * costs energy from Jeremie's energy manager while the scanner is on, and debrancher gives it back
 * only when no one is inside.
 */
using UnityEngine;
using System.Collections.Generic;

public class Scanner {


	/// <summary>
	/// getScanner and getScannerByName read this list; getScanner uses position in the list, not
	/// the id field.
	/// </summary>
	public static List<Scanner> liste = new List<Scanner> ();

	/// <summary>
	/// Only scanners at etat 0 open their scanographe.
	/// </summary>
	public static void openAll(){
		foreach (Scanner scann in liste) {
			if(scann.etat==0){scann.scanographe.ouvrir ();}
		}
	}

	public int puissance;
	public bool activable;
	public int etat; 
    public string id_int = string.Empty;
    public int id;

    public EnergieNeeder energieProfile;

    /// <summary>
    /// If a warrior occupies the scanner, that warrior is taken off the scan list through
    /// LyokoGuerrier.getByName, so a warrior with that name must exist.
    /// </summary>
    public void raz()
	{
		Debug.Log ("RAZ");
        if (id_int != string.Empty)
        {
            LyokoGuerrier.getByName(id_int).getOutScanList();
        }
		puissance = 0;
		etat = 0;
        id_int = string.Empty;
	}

	/// <summary>
	/// debrancher refuses to power off occupied scanners, but every scanner is dropped from the
	/// list afterwards regardless.
	/// </summary>
	public static void vraieRAZ_all()
	{
		Debug.Log ("vraieRAZ_all");
		foreach (Scanner scann in liste) {
			scann.debrancher (true);
		}
		liste.Clear (); //On les supprime
	}

	/// <summary>
	/// brancher skips scanners that are already on, so only unpowered ones ask for energy.
	/// </summary>
	public static void restartALL()
	{
		foreach (Scanner scann in liste) {
			scann.brancher (true);
		}
	}

	/// <summary>
	/// True as soon as one scanner is powered and has no occupant.
	/// </summary>
	public static bool isThereBrancher_et_Libre(){
		bool re = false;
		foreach (Scanner scann in liste) {
			if (scann.activable && scann.id_int == string.Empty) {
				re = true;
				break;
			}
		}
		return re;
	}

    /// <summary>
    /// An out-of-range numero throws ArgumentOutOfRangeException.
    /// </summary>
    public static Scanner getScanner(int numero)
    {
        return liste[numero];
    }

    /// <summary>
    /// Returns the first scanner occupied by nameLG, or null if there is none.
    /// </summary>
    public static Scanner getScannerByName(string nameLG)
    {
        Scanner re=null;
        foreach (Scanner scann in liste)
        {
            if (scann.id_int == nameLG)
            {
                re = scann;
                break;
            }
        }
        return re;
    }

    public Scanographe3D scanographe;

	public Scanner(int a){

		puissance = 0;
		etat = 0;
        id=a;
		id_int = string.Empty;
        energieProfile = new EnergieNeeder("scanner", id, string.Empty); 
		brancher (true);
		liste.Add (this);

		// For ids above 2, scanographe stays null.
		if (a <= 2) {
			scanographe = GameScene.scanographes3D [a];
		}

	}
	
    //Allumer, eteindre ou contrôler un scanner
	public void brancher(bool sansMESSAGE=false)
	{
        // The energy check comes before the maintenance cost is sent. sansMESSAGE hides only the
        // message and sound; the scanner appearance is still refreshed.
        if (!activable) { 

            if (askForEnergie())
            {
                Camps.jeremie.energieMANAGER.sendTo(energieProfile,DepensesEnergetiques.scanner.maintien,false);
                activable = true;
                if (!sansMESSAGE)
                {
                    MSG.aff("powerScanner", MSGcolor.blue);
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerON);
                }
                ActionsF.scanners.majApparencesScanners(false);
            }
            else if (!sansMESSAGE)
            {
                MSG.aff("pasAssezEnergie", MSGcolor.grey);
            }
		}
	}

    //Allumer, eteindre ou contrôler un scanner
    public void debrancher(bool sansMESSAGE = false)
    {
        
        // Powering off is refused while a warrior is inside, which also keeps the energy profile
        // charged.
        if (activable)
        {

            //Si un personnage est en cours de scann/virt/dévirt
            if (id_int != string.Empty)
            {
                if (!sansMESSAGE) { MSG.aff("depowerScannerImpoPeople", MSGcolor.grey); }
            }
            else
            {

                activable = false;
                energieProfile.rendreEnergie(true);
                ActionsF.scanners.majApparencesScanners(false);
                if (!sansMESSAGE) {
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF);
                    MSG.aff("depowerScanner", MSGcolor.blue); }
            }
           
        }
    }
    
    public bool askForEnergie()
    {
        return Camps.jeremie.energieMANAGER.hasEnoughEnergie(DepensesEnergetiques.scanner.maintien);
    }

    /// <summary>
    /// A transfer sets full power and etat 1 and closes the scanographe.
    /// </summary>
    public void activer_transf(string a)
	{
		id_int = a;
		etat = 1;
		puissance = 100;
		MSG.aff2 ( MSG.getWord("scanner") + " " + MSG.getWord("activ") + " : " + id_int, MSGcolor.blue);
		ActionsF.scanners.animerscannerpower (id,false);
        scanographe.fermer();
	}

    /// <summary>
    /// A scan sets etat 2 but leaves puissance as it was, unlike activer_devirt.
    /// </summary>
    public void activer_scann(string a)
	{
		id_int = a;
		etat = 2;
		MSG.aff2( MSG.getWord("scanner") + " " + MSG.getWord("activ") + " : " + id_int, MSGcolor.blue);
		ActionsF.scanners.animerBarreVirtDevirt (id);
	}

	/// <summary>
	/// Empties every scanner whose occupant appears in VarG.scannliste; the break ends only the
	/// inner search.
	/// </summary>
	public static void viderEnScan(){
		foreach (Scanner scann in liste) {
			foreach (string lgname in VarG.scannliste) {
				if (scann.id_int == lgname) {
					scann.vider ();
					break;
				}
			}
		}
	}

	public static void viderTout(){
		foreach (Scanner scann in liste) {
			scann.vider ();
		}
	}

	/// <summary>
	/// raz runs first, so the occupant is removed and puissance is 0 before the bars and the
	/// scanographe are reset.
	/// </summary>
	public void vider(){
		Debug.Log ("vidageScanner");
		raz ();
		ActionsF.scanners.killBarreVirt (id);
		ActionsF.scanners.animerscannerpower (id,false);
        scanographe.ouvrir();
	}

	public void activer_devirt(string a)
	{
		id_int = a;
		etat = 2;
		puissance = 100;
		MSG.aff2 ( MSG.getWord("scanner") + " " + MSG.getWord("activ") + " : " + id_int, MSGcolor.blue);
		ActionsF.scanners.animerBarreVirtDevirt (id);
		ActionsF.scanners.animerscannerpower (id,false);
        scanographe.ouvrir();
	}

}
