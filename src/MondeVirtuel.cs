/*
 * Models a virtual world that owns a list of territories and registers itself in a static list on
 * construction. Destroying or recreating a world applies to each territory and toggles indispo;
 * razALL destroys every world immediately and empties the registry.
 */
using UnityEngine;
using System.Collections.Generic;

public class MondeVirtuel {
	public string nom = "";
	public string nomTraduit = "";
	public Camps camp;
	public int accesClefNumerique;
	public bool indispo;
	public List<Territoire> listeTerritoires = new List<Territoire>();
	public static List<MondeVirtuel> liste = new List<MondeVirtuel>();
	
	public MondeVirtuel(string NOM, Camps CAMP){
		this.nom = NOM;
		this.camp = CAMP;
		createClef();
		liste.Add(this);
		indispo=false;
	}
	
	public void detruire(bool immediat = false){
		foreach(Territoire T in listeTerritoires){
			T.detruire(immediat);
		}
		indispo = true;
	}
	
	public static void recreateALL(){
		foreach(MondeVirtuel MV in MondeVirtuel.liste){
			MV.recreer(true);
		}
	}
	
	public void recreer(bool immediat = false){
		foreach(Territoire T in listeTerritoires){
			T.create(immediat);
		}
		createClef();
		indispo=false;
	}
	
	public void addTerritoire(Territoire t){
		listeTerritoires.Add(t);
	}

	public void createClef(){
		// Only the world named "reseau" gets a random key, drawn again on each recreer; every
		// other world keeps 0.
		if(this.nom == "reseau") {
			this.accesClefNumerique = Mathf.FloorToInt(Random.Range(0f, 10000f+1f));
		} else {
			this.accesClefNumerique = 0;
		}
	}

	public static void razALL(){
		foreach(MondeVirtuel R in MondeVirtuel.liste){
			R.detruire(true);
			R.listeTerritoires.Clear();
		}
		MondeVirtuel.liste.Clear();
	}
}
