using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Base type for a faction: a name, a translated name, an energy supplier and tower colours.
/// Subclasses decide how towers are activated.
/// </summary>
public class Camps {

	//XANA EST LE SEUL QUI N'EST PAS RÉGIÉ PAR UNE ÉNERGIE
	public Color32 towerColor, towerColorSuperscan;
	public string nom, nomTraduit;
	
	//option sera définie par la suite (sera remplacé par GU : PARAMATECH, par UB : ECOLYS ou par T21 : SYSTABEX) :
	public EnergieFournisseur energieMANAGER;
	public int tauxEnergieInitial;

	//nom de la variable : liste static --> variale de classe(?globale à tous les monstres jérémie)
	static public List<Camps> liste = new List<Camps>();
	/// <summary>
	/// The four factions are static singletons, but each joins liste only when init is called on
	/// it.
	/// </summary>
	static public Jeremie jeremie = new Jeremie();
	static public Xana xana = new Xana();
	static public Neutre neutre = new Neutre();
	static public Hopper hopper = new Hopper();

	// Use this for initialization
	void Start () {
	
	}

	//pour initialiser le monstre (générateur, zone activation, nom, zone attaque)
	public void init(int tauxEnergieInitiale, int idEnergieFournisseur, string newName, Color32 setColor, Color32 setColorSPS){

		nom = newName;

		// The names "xana" and "hopper" are kept as they are; every other name goes through
		// MSG.getName.
		if (nom != "xana" && nom != "hopper") 
			nomTraduit =  MSG.getName (nom);
		else
			nomTraduit =  nom;

		// The supplier is created and loaded with the starting amount, which is also stored so it
		// can be read later.
		energieMANAGER = new EnergieFournisseur(idEnergieFournisseur);
		
		energieMANAGER.set(tauxEnergieInitiale);
		tauxEnergieInitial = tauxEnergieInitiale;


		//ajouter dans la liste d'instances
		liste.AddMany(this);
	
		towerColor = setColor;
		towerColorSuperscan = setColorSPS;
		
	}


	//pour chercher dans la liste
	public static Camps getByName(string searchName = "neutre"){
		
		Camps trouve = neutre;
		
		foreach (Camps m in liste) {
			if (m.nom == searchName){
				trouve = m;
				break;
			}
		}
		
		return trouve;
	}

	/// <summary>
	/// Calls updateTimer on every registered faction; the base version does nothing.
	/// </summary>
	public static void updateTimers(){

		foreach (Camps m in liste) {
			m.updateTimer();
		}
	}

	public virtual void updateTimer(){


	}

	//le monstre peut activer la tour dont le numéro est entré en paramètre
	public virtual void activerTour(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing){//monstres puissants en enlève plus sans virt

	}

	public void controlerLLOpposante(){
	}
}


//classe qui crée l'instance jeremie
public class Jeremie : Camps	
{
	public Jeremie(){//pour laisser que la classe ancêtre se définisse aussi
		
	}
	
	//fonction override de la fonction placée dans la classe monstre : cas où jérémie contrôle la tour
	public override void activerTour(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (!Tour.getByID(numTour).isKo()) {
			
			
			//CAS 2 : LA TOUR FONCTIONNE
			//sous-cas 2.1 : la tour est déjà activée par un monstre ou XANA :
			if (Tour.getByID(numTour).isActivatedBy ("xana") || Tour.getByID(numTour).isActivatedBy ("hopper")) {
				//A.2: jeremie sur xana ou un monstre :
				//A.2.A: présence aelita : ok
				if (VarG.aelita.isVirt ()) {
					// Both conditions are needed: Aelita must be in a tower, and it must be the
					// tower being asked for.
					if (VarG.aelita.getGuide().InTour && VarG.aelita.getGuide().id_UNIV_tourEntrable == numTour) {
						//affectation normale : aelita controle LLO
						energieMANAGER.sendTo(Tour.getByID(numTour).energieProfile, DepensesEnergetiques.tour.maintien, true);
					} else {
						MSG.aff ("tour_control_SansAelita", MSGcolor.grey);
					}
					
					
					
					//A.2.B: pas d'Aelita : no-ok
				} else {
					
					MSG.aff ("tour_control_SansAelita", MSGcolor.grey);
					
				}
				
				//sous-cas 2.2 : personne ne l'a activé
			} else if (Tour.isThereActive ("jeremie")) {
				//regarde si c'est jérémie qui l'a déjà activé ou un monstre qui l'a activé :
				//2.B.1: jeremie lui-même, donc possibilité de virer de la place avec le générateur :
				if (Tour.returnActive ("jeremie") == numTour) {
					// Renewing its own tower costs half of maintien, for example 50 when maintien
					// is 100.
					energieMANAGER.sendTo (Tour.getByID (numTour).energieProfile, DepensesEnergetiques.tour.maintien / 2, true);
					//2.B.2: jeremie sur un monstre : l'utilisateur a fait une erreur et il doit recommencer en coupant d'abord la tour
				} else {
					
					// Only one tower may be active for jeremie at a time, so a second one is
					// refused with a message.
					MSG.aff ("doubleActivationImpo", MSGcolor.grey);
					
					
				}
				
				//sous-cas 2.3 : c'est la première fois qu'il active : je suppose qu'il faut assigner un temps
			} else {
				
				
				//2.C.1 : jeremie pour la première fois, on assigne le temps de maintient :
				energieMANAGER.sendTo (Tour.getByID (numTour).energieProfile, DepensesEnergetiques.tour.maintien, true);
			}
			
			//CAS 3 : LA TOUR NE FONCTIONNE PAS :
		} else {
			MSG.aff (MSG.getWord("indispo")+": "+MSG.getWord("tourKoImpo"), MSGcolor.grey);
		}	
		
	}
	
	
}

//classe qui crée l'instance neutre
public class Neutre : Camps
{
	public Neutre(){//pour laisser que la classe ancêtre se définisse aussi
		
	}

}

public class Hopper : Camps
{
	public Hopper(){//on aime pas laisser les constructeurs vides, ça marchera pas comme je le souhaite


	}

	/// <summary>
	/// Hopper never checks whether the tower works and always sends with false as the last
	/// argument. Only renewing its own active tower costs half; every other case, including taking
	/// over from xana or jeremie, costs the full maintien.
	/// </summary>
	public override void activerTour(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{

		if (Tour.getByID (numTour).isActivatedBy ("xana") || Tour.getByID (numTour).isActivatedBy ("jeremie")) {
			
			energieMANAGER.sendTo (Tour.getByID (numTour).energieProfile, DepensesEnergetiques.tour.maintien, false);
			
		} else if (Tour.isThereActive ("hopper")) {
			//on vérifie que c'est bien hopper qui l'a activé :
			if (Tour.returnActive ("hopper") == numTour) {
				
				energieMANAGER.sendTo (Tour.getByID (numTour).energieProfile, DepensesEnergetiques.tour.maintien / 2, false);
				
			} else {
				
				// Another tower is already active for hopper, yet this one is still paid at full
				// cost, with no refusal as jeremie has.
				energieMANAGER.sendTo (Tour.getByID (numTour).energieProfile, DepensesEnergetiques.tour.maintien, false);
			}

		} else {
			Debug.Log("HOPPER MAINTIEN");
			//on l'active pour la première fois :
			energieMANAGER.sendTo (Tour.getByID (numTour).energieProfile, DepensesEnergetiques.tour.maintien, false);
			
		}

		
	}

}
