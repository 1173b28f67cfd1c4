/*
 * Shows the energy statistics window. Three blocks group each expense by its upkeep cost, and a
 * fourth lists what is currently drawing Jeremie's energy. The grouping is rebuilt each time the
 * window opens. On each T_Update tick, while the window is open and no restart is running,
 * updateTimers redraws every gauge from Jeremie's energy as a percentage of its starting amount.
 */
using UnityEngine;
using System.Collections.Generic;
public class ActionsEnergieStat : ActionsF
{	
	public FEnergieStatPrefab graph;
	public List<BlocEnergie> listeBlocs = new List<BlocEnergie>();
	string listeNoms0 = string.Empty; string listeNoms1 = string.Empty; string listeNoms2 = string.Empty; string listeNoms = string.Empty; public MainTimer T_Update = new MainTimer(0.01f);
	public List<int> separationTAUXenergie = new List<int>();

	///INIT
	public ActionsEnergieStat(string REFfcp="", float crdX=0, float crdY=0, string Nfenetre="unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	: base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {

	}
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		graph = fenetreGameObject.GetComponent<FEnergieStatPrefab>();
		listeBlocs.Clear();
		listeBlocs.AddMany(graph.blocEnergie0, graph.blocEnergie1, graph.blocEnergie2, graph.blocEnergieUse);
		separationTAUXenergie.Clear();
		// Thresholds in descending order; onOpenStarted compares each expense's maintien against
		// them to pick a block.
		separationTAUXenergie.AddMany(150, 100, 0); //saccordent avec les nombres d'energie
		listeBlocs[0].initialiser(40, 300);
		listeBlocs[1].initialiser(25, 100);
		listeBlocs[2].initialiser(10, 50);
		listeNoms0 = string.Empty; listeNoms1 = string.Empty; listeNoms2 = string.Empty;
		T_Update.Start();
	}

	///MODE STATE
	public override void onOpenStarted()
	{
		foreach (BlocEnergie be in listeBlocs){be.jauges.raz();}
		listeNoms0 = string.Empty; listeNoms1 = string.Empty; listeNoms2 = string.Empty;
		foreach (Depense dep in Depense.liste)
		{
			// A maintien of 150 or more goes to block 0, 100 to 149 to block 1, and 0 to 99 to
			// block 2; a negative value lands in none. Inserting at index 0 lists the expenses in
			// reverse order.
			if (dep.maintien >= separationTAUXenergie[0] ) { 	listeNoms0 = listeNoms0.Insert(0, dep.nom + " " + dep.maintien+ "\n");}
			if (dep.maintien >= separationTAUXenergie[1] && dep.maintien < separationTAUXenergie[0]) { 	listeNoms1 = listeNoms1.Insert(0, dep.nom + " " + dep.maintien+ "\n");}
			if (dep.maintien >= separationTAUXenergie[2] && dep.maintien < separationTAUXenergie[1]) { 	listeNoms2 = listeNoms2.Insert(0, dep.nom + " " + dep.maintien+ "\n");}
		}
		listeBlocs[0].nomsLISTEtxt.text = listeNoms0;
		listeBlocs[1].nomsLISTEtxt.text = listeNoms1;
		listeBlocs[2].nomsLISTEtxt.text = listeNoms2;
		foreach (BlocEnergie be in listeBlocs)
		{be.affEnergieNames(false);}
	}

	public override void onCloseFinished()
	{
	}

	///UPDATE
	public override void updateTimers()
	{
		if (isOpen(false) && RAZ.restarting == false) {
			if (T_Update.incrementReach()) {
				// Example: 750 left out of an initial 1000 gives 75 after flooring, and each gauge
				// is then driven with 75 minus its own decalageBarres offset.
				float valueg = ((float)Camps.jeremie.energieMANAGER.tauxACTUEL / Camps.jeremie.tauxEnergieInitial) * 100f;
			
				int valuegArrondie = Mathf.FloorToInt (valueg);
			
				// Negative energy is shown as 0 before the per-block offset is subtracted.
				if (valuegArrondie < 0) { valuegArrondie = 0; }
				foreach (BlocEnergie b in listeBlocs) {
					b.jauges.UpdateJaugesValue(valuegArrondie - b.decalageBarres);
				}
				listeNoms = string.Empty;
				foreach (EnergieNeeder en in EnergieNeeder.liste) {
					// Only needers whose dominant camp is jeremie are named, and climsc needers
					// are left out. The cooldown bonus line is added separately when
					// ActionsF.climSc.etatclim is true.
					if (en.getCampDominant_name() == "jeremie" && en.typeNeeder != "climsc") {
						listeNoms = listeNoms.Insert (0, en.getName() + "\n"); 
					}
				}
				if (ActionsF.climSc.etatclim == true) {listeNoms = listeNoms.Insert(0, MSG.getWord("cooldownBonus") + "\n"); }
				graph.blocEnergieUse.nomsLISTEtxt.text = listeNoms;

				foreach(BlocEnergie b in listeBlocs) { b.MAJaffCroixVerif(); }
			}
		}

	}
}
