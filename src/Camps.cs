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

/// <summary>
/// XANA : prend des tours avec son énergie et y lance une attaque sur Terre (après son sigle, sauf
/// immediat), envoie ses monstres défendre sa tour, attaquer celles des autres et harceler les
/// guerriers, et trafique l'ADN des virtualisations. Son initiative suit les préférences.
/// </summary>
public class Xana : Camps
{
	public bool detruireTerritoire_Par_Xanatification;
	public bool used_clonePoly_ParDecryptage;
	// relevés tous les 16 pas (Camps.updateTimers) : 0.2 vaut environ 3 s de jeu, 2.5 environ 40 s
	public MainTimer T_verif = new MainTimer(0.2f);
	public MainTimer T_initiative = new MainTimer(2.5f);
	private Tour tourActivee;
	private TypeAttaque attaqueEnAttente = TypeAttaque.nothing;
	private bool immediatEnAttente;
	// monstres de surface puis de Carthage, avec le nombre de copies de leur groupe
	private static string[] monstres = { "kankrelat", "frolion", "krabe", "block", "megatank", "tarentule", "rampant", "manta" };
	private static int[] copies = { 3, 3, 2, 2, 1, 1, 3, 2 };

	public Xana(){
	}

	public void initialisation(){
		detruireTerritoire_Par_Xanatification = SavedPreferences.xanaSectorAttacks.currentValue > 0;
		T_verif.Start();
		if (SavedPreferences.xanaInitiativeLevel.currentValue > 0) T_initiative.Start();
	}

	public void raz(bool fromRVLP = false){
		tourActivee = null;
		attaqueEnAttente = TypeAttaque.nothing;
		used_clonePoly_ParDecryptage = false;
		if (fromRVLP) {
			// le temps revient en arrière : XANA reprend son attente depuis le début
			T_initiative.count = 0;
		} else {
			T_verif.Stop();
			T_initiative.Stop();
		}
	}

	public override void updateTimer(){
		if (!LyokoGuide.verifContinuelleON) return;
		if (T_verif.incrementReach()) verifContinuelle();
		if (T_initiative.incrementReach() && ActionsF.rvlp.canAttack())
			activerTourRandom(25 * SavedPreferences.xanaInitiativeLevel.currentValue, false, true);
	}

	/// <summary>
	/// XANA n'a qu'une tour à la fois : il y met son énergie, et la tour passe à lui (actAtActivation)
	/// si elle domine.
	/// </summary>
	public override void activerTour(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing){
		Tour t = Tour.getByID(numTour);
		if (hasTourActive() || t.getIndispo() || t.isKo() || !energieMANAGER.hasEnoughEnergie(DepensesEnergetiques.tour.maintien)) return;
		attaqueEnAttente = forcedAttaque;
		immediatEnAttente = immediat;
		energieMANAGER.sendTo(t.energieProfile, DepensesEnergetiques.tour.maintien);
	}

	/// <summary>
	/// Une tour libre au hasard, avec chance % de réussite ; monstresAleatoires lâche aussi un
	/// groupe de monstres si la préférence le permet.
	/// </summary>
	public void activerTourRandom(int chance = 100, bool immediat = false, bool monstresAleatoires = false){
		if (monstresAleatoires && SavedPreferences.xanaRandomMonster.currentValue > 0) {
			Territoire terr = Territoire.getHasardTerritoire(true, false);
			creerMonstre(terr, Random.Range(1, terr.listeTours.Count + 1));
		}
		if (hasTourActive() || Random.Range(0, 100) >= chance) return;
		List<Tour> libres = Tour.listeDispo.FindAll(t => t.isActivatedBy("lyoko") && !t.isKo());
		if (libres.Count > 0) activerTour(libres[Random.Range(0, libres.Count)].ID_universel, immediat);
	}

	public void actAtActivation(Tour t){
		tourActivee = t;
		if (immediatEnAttente || !ActionsF.connexionLyoko.etatConnexion) {
			lancerAttaque();
		} else {
			// le sigle de XANA : l'attaque part à sa fermeture (checkAfterXanaClose)
			ActionsF.xanaCode.secteurType = t.type_secteur;
			ActionsF.xanaCode.execution(false);
		}
	}

	public void checkAfterXanaClose(){
		if (tourActivee != null && tourActivee.isActivatedBy("xana")) lancerAttaque();
	}

	private void lancerAttaque(){
		TypeAttaque ta = attaqueEnAttente != TypeAttaque.nothing ? attaqueEnAttente : choisirAttaque();
		if (ta != TypeAttaque.nothing) tourActivee.creer_renforcer_Attaque(CampEnum.xana, ta);
		tourActivee = null;
		attaqueEnAttente = TypeAttaque.nothing;
		immediatEnAttente = false;
	}

	/// <summary>
	/// Tirage parmi les attaques permises, pondéré par leur niveau (préférence "xana" + attaque).
	/// </summary>
	private TypeAttaque choisirAttaque(){
		List<TypeAttaque> tirage = new List<TypeAttaque>();
		foreach (LevelPreference p in SavedPreferences.attackPrefList) {
			TypeAttaque ta;
			if (System.Enum.TryParse(p.nom.Substring(4), out ta))
				for (int i = 0; i < p.currentValue; i++) tirage.Add(ta);
		}
		return tirage.Count == 0 ? TypeAttaque.nothing : tirage[Random.Range(0, tirage.Count)];
	}

	public bool hasTourActive(){
		return Tour.isThereActive("xana");
	}

	public bool hasAttackOfType(TypeAttaque ta){
		return AttaqueTour.liste.Exists(a => !a.recyclable && a.typeAttaque == ta);
	}

	/// <summary>
	/// Un groupe de monstres part d'une tour au hasard du même secteur pour attaquer la tour
	/// numTour (copiesMonstres : celles du groupe, -1 selon le monstre).
	/// </summary>
	public void attaquerTour(int numTour, int copiesMonstres = -1){
		Tour t = Tour.getByID(numTour);
		LyokoGuide lg = creerMonstre(t.getTerritoire(), Random.Range(1, t.getTerritoire().listeTours.Count + 1), null, copiesMonstres);
		if (lg != null) lg.ordonnerAttaqueTour(numTour);
	}

	/// <summary>
	/// Vérification continuelle : sa tour défendue, les tours adverses attaquées, méduse ou gardien
	/// lancés sur un guerrier, et des ordres pour ceux qui n'en ont pas.
	/// </summary>
	public void verifContinuelle(){
		foreach (Tour t in Tour.getListeToursActives()) {
			if (t.isActivatedBy("xana")) {
				if (LyokoGuide.getTotalLG_DefendantTour(t.ID_universel, LgTypes.Monstre, CampEnum.xana) == 0) {
					bool kolosse = peutEnvoyer(VarG.kolosseFonction, SavedPreferences.xanaKolossusUse);
					LyokoGuide lg = creerMonstre(t.getTerritoire(), t.ID_de_secteur + 1, kolosse ? "kolosse" : null);
					if (lg != null) {
						if (kolosse) VarG.kolosseFonction.compteur++;
						lg.ordonnerDefenseTour(t.ID_universel);
					}
				}
			} else if (LyokoGuide.getTotalLG_AttaquantTour(t.ID_universel, LgTypes.Monstre, CampEnum.xana) == 0) {
				attaquerTour(t.ID_universel);
			}
		}
		LyokoGuerrier p = proie(null);
		if (p != null && p.getGuide().getTerritoire().tType == TerritoireType.surface) {
			if (peutEnvoyer(VarG.meduseFonction, SavedPreferences.xanaScyphozoaUse)) traquer("meduse", p, VarG.meduseFonction);
			else if (peutEnvoyer(VarG.gardienFonction, SavedPreferences.xanaGuardianUse)) traquer("gardien", p, VarG.gardienFonction);
		}
		responsePresenceLG();
	}

	/// <summary>
	/// Réponse au décryptage lancé depuis une tour : XANA l'attaque, et une fois par décryptage
	/// envoie un clone polymorphe sur un guerrier.
	/// </summary>
	public void responseActivationTour(){
		foreach (Tour t in Tour.getListeToursActives()) {
			if (!t.isActivatedBy("xana") && LyokoGuide.getTotalLG_AttaquantTour(t.ID_universel, LgTypes.Monstre, CampEnum.xana) == 0)
				attaquerTour(t.ID_universel);
		}
		LyokoGuerrier p = proie(null);
		if (!used_clonePoly_ParDecryptage && SavedPreferences.xanaPolymorphUse.currentValue > 0 && p != null) {
			used_clonePoly_ParDecryptage = true;
			traquer("clone_polymorphe", p, null);
		}
	}

	/// <summary>
	/// Les unités de XANA sans ordre harcèlent un guerrier de leur secteur ; un guerrier xanatifié
	/// attaque plutôt les tours de son secteur si XANA veut le détruire.
	/// </summary>
	public void responsePresenceLG(){
		foreach (LyokoGuide lg in LyokoGuide.liste) {
			if (lg.recyclable || lg.camp != CampEnum.xana || lg.nestedIN != null || lg.attaquerTour || lg.defendreTour || lg.harcelerWhichLG != string.Empty) continue;
			if (lg.lgType == LgTypes.LyokoGuerrier) {
				if (LyokoGuerrier.getByName(lg.nom).isInconscient()) continue;
				Tour t = lg.getTerritoire().listeTours.Find(x => !x.isKo() && !x.isActivatedBy("xana"));
				if (detruireTerritoire_Par_Xanatification && t != null) {
					lg.ordonnerAttaqueTour(t.ID_universel);
					continue;
				}
			}
			LyokoGuerrier p = proie(lg.getTerritoire());
			if (p != null) lg.ordonnerHarcelement(p.nom);
		}
	}

	/// <summary>
	/// XANA trafique l'ADN d'un guerrier qu'on virtualise : mélangé ou confondu avec le précédent
	/// virtualisé, sinon ses codes sont volés.
	/// </summary>
	public static void manipulateDNA_whenVirt(string nomScan, string lastScan){
		LyokoGuerrier lg = LyokoGuerrier.getByName(nomScan);
		if (!lg.isVirt() || lg.dna_getState() != DnaModes.nothing) return;
		LyokoGuerrier autre = LyokoGuerrier.isLyokoGuerrier(lastScan) ? LyokoGuerrier.getByName(lastScan) : null;
		if (autre != null && autre != lg && autre.isVirt() && autre.dna_getState() == DnaModes.nothing)
			LyokoGuerrier.dna_setStateMultiple(Random.Range(0, 2) == 0 ? DnaModes.melange : DnaModes.confusion, autre, lg);
		else lg.dna_setState(DnaModes.manquant);
	}

	// un guerrier virtualisé, conscient et libre (sur ce secteur si donné), Aelita d'abord
	private LyokoGuerrier proie(Territoire terr){
		LyokoGuerrier p = null;
		foreach (LyokoGuerrier lgH in LyokoGuerrier.liste) {
			if (lgH.isVirt() && !lgH.controleXana && !lgH.isInconscient() && (terr == null || lgH.getGuide().getTerritoire() == terr) && (p == null || lgH.nom == "aelita"))
				p = lgH;
		}
		return p;
	}

	private bool peutEnvoyer(CreatureUnique c, LevelPreference pref){
		return !c.uniqueCree && c.compteur < pref.currentValue && Random.Range(0, 10) < pref.currentValue;
	}

	private void traquer(string nomMonstre, LyokoGuerrier cible, CreatureUnique c){
		Territoire terr = cible.getGuide().getTerritoire();
		LyokoGuide lg = creerMonstre(terr, Random.Range(1, terr.listeTours.Count + 1), nomMonstre);
		if (lg == null) return;
		if (c != null) c.compteur++;
		lg.ordonnerHarcelement(cible.nom);
	}

	/// <summary>
	/// Pas plus de six monstres par secteur, ni sur un secteur absent ou en destruction.
	/// </summary>
	private LyokoGuide creerMonstre(Territoire terr, int numTour, string nomMonstre = null, int nbCopies = -1){
		if (terr.getIndispo() || terr.isInDestruction || LyokoGuide.getTotalLGtype_OnSector(terr, LgTypes.Monstre) >= 6) return null;
		int i = System.Array.IndexOf(monstres, nomMonstre);
		if (nomMonstre == null) {
			i = terr.tType == TerritoireType.carthage ? Random.Range(6, 8) : Random.Range(0, 6);
			nomMonstre = monstres[i];
		}
		if (nbCopies < 0) nbCopies = i < 0 ? 0 : copies[i];
		return LyokoGuide.create(nomMonstre, CRDManager.c(terr, numTour), nbCopies, false);
	}
}
