/*
 * Per-warrior erasure state for the frontier. Each new profile joins the static liste, which
 * effacementProgressif advances. startEffacement begins erasure, and augmenterCharge fills
 * chargeTotale while the warrior is on the frontier. When the charge reaches 1, stopEffacement
 * marks the warrior ready to devirtualise; if progressionEffacement reaches 8 first,
 * terminerEffacement triggers a frontier game over.
 */
using UnityEngine;
using System.Collections.Generic;

public class FrontiereProfile{
	public LyokoGuerrier LGref;

	public float progressionEffacement;
	public bool readyToDevirt;

	public bool effacementActif;
	
	public float chargeTotale;
	public Territoire territoireEnergie;

	/// <summary>
	/// Static registry of every constructed profile, iterated by effacementProgressif.
	/// </summary>
	public static List<FrontiereProfile> liste = new List<FrontiereProfile>();
	
	public FrontiereProfile(LyokoGuerrier LG){
		LGref = LG;
		
		liste.Add(this);
	}

	public void raz(){
		progressionEffacement = 0;
		chargeTotale = 0;
		effacementActif = false;
		readyToDevirt = false;
		territoireEnergie = null;
	}
	
	/// <summary>
	/// The rate is deltaTime/4, scaled by 1, 1.1 or 1.3 for difficulty 0, 1 or 2, and any other
	/// level adds nothing. Called every frame, level 0 reaches 8 after 32 seconds and level 2 after
	/// about 24.6.
	/// </summary>
	public static void effacementProgressif(){
		foreach(FrontiereProfile fp in liste){
			if(fp.effacementActif){
				if(DifficultyManager.level == 0){
					fp.progressionEffacement += Time.deltaTime/4;
				}else if(DifficultyManager.level == 1){
					fp.progressionEffacement += Time.deltaTime*1.1f/4;
				}else if(DifficultyManager.level == 2){
					fp.progressionEffacement += Time.deltaTime*1.3f/4;
				}
				
				if(ActionsF.transition.etat == 1 || ActionsF.transition.etat == 2){
					ActionsF.transition.majEffacement(fp.LGref.nom);
				}
				
				if(fp.progressionEffacement >= 8){
					fp.terminerEffacement ();
				}
			}
		}
	}
	
	public void startEffacement(){
		Debug.Log("commence effacement"+LGref.nom);
		effacementActif = true;
		
		if(LGref.isVirt()){
			territoireEnergie = LGref.getGuide().getTerritoire();
		}
		
		progressionEffacement = 0;
		ActionsF.transition.updateFrontCharge();
	}
	public void stopEffacement(){
		chargeTotale = 1;
		
		ActionsF.transition.updateFrontCharge();
		
		Debug.Log("annuler effacement"+LGref.nom);
		ActionsF.transition.graph.frontiereCarreauxSept.Complete(true);
		
		readyToDevirt = true;
		effacementActif = false;
		
		if(ActionsF.transition.nomLG_choisi == LGref.nom){
			ActionsF.transition.casevirt (ActionsF.transition.caseAffichee, true);
			
			ActionsF.transition.graph.frontiereCharge.fillAmount = 1;
			ActionsF.transition.graph.frontiereChargesV.CrossFade("frontiereChargesComplete",2.0f);
			ActionsF.transition.audioSourceFenetre.PlayOneShot( BanqueSonore.Instance.sonFrontiereConfirm );
		}
	}
	public void terminerEffacement(){
		Debug.Log("termine effacement"+LGref.nom);			
		effacementActif = false;
		
		LGref.frontiereGameOver (true);
	}

	/// <summary>
	/// Called every frame, Aelita fills the charge in 75 seconds and any other origin in 100; the
	/// value is clamped at 1 before stopEffacement runs.
	/// </summary>
	public void augmenterCharge(string origine){
		if(LGref.isFront () && effacementActif){
			if(origine == "aelita"){
				chargeTotale += Time.deltaTime/75;
			}else{//odd
				chargeTotale += Time.deltaTime/100;
			}

			if(chargeTotale >= 1){
				chargeTotale = 1;
				stopEffacement();
			}
			
			ActionsF.transition.updateFrontCharge();
		}
	}
}
