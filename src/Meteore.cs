/*
 * Keeps a static registry of nine meteors, each counting down minutes and seconds from a start
 * time shortened by difficulty. initialiserSystemeMeteores fills liste, updateTimersFast ticks
 * every timer each frame and calls finir when one runs out, and finir triggers a game over only
 * for a meteor whose cibleID is 0 before resetting it.
 */
using UnityEngine;
using System.Collections.Generic;

public class Meteore {
	/// <summary>
	/// Filled by set in call order, so after initialiserSystemeMeteores index i holds mi;
	/// satPlanif.selectMeteoreID is used as an index into this list.
	/// </summary>
	public static List<Meteore> liste = new List<Meteore>();
	public static Meteore m0 = new Meteore();
	public static Meteore m1 = new Meteore();
	public static Meteore m2 = new Meteore();
	public static Meteore m3 = new Meteore();
	public static Meteore m4 = new Meteore();
	public static Meteore m5 = new Meteore();
	public static Meteore m6 = new Meteore();
	public static Meteore m7 = new Meteore();
	public static Meteore m8 = new Meteore();

	public string nom = "";              // identification su la carte
	public uint cibleID = 1; 			 // cible 1=USiner ; 0=detruit
	public int departMinute;
	public int departSeconde;
	public float comptereboursseconde;
	public float comptereboursminute;
	private float pourcentageRestant;
	public int idM;
    public bool ended = false;
	
	/// <summary>
	/// Re-targets m1 in place: raz clears its timer, then set with noAdd keeps its list slot and id
	/// and starts a 15:30 countdown, less the difficulty cut, with cibleID 0 so its expiry ends the
	/// game.
	/// </summary>
	public static void confirmAttack() {
        m1.raz();
        m1.cibleID = 0;
        m1.ended = false;
        m1.set("VG747",15,30,0,true);
		Debug.Log("confirmAttack" + m1.cibleID);

        ActionsF.satControl.updateList();
        // Index 1 of liste is m1, so the planning panel is closed only when it is showing the
        // meteor just changed.
        if (ActionsF.satPlanif.isOpen() && ActionsF.satPlanif.selectMeteoreID == 1)//si le numéro de meteorire est le même, kepeur de plantage
        {
            ActionsF.satPlanif.fermer();
        }
	}

	public void set(string NOM,int MINUTE_depart,int SECONDE_depart, uint CcibleID = 1, bool noAdd = false) {
		// idM is the list count after adding, so ids start at 1; with noAdd it keeps its current
		// id.
		if(!noAdd) {liste.Add(this); this.idM = Meteore.liste.Count;}
		this.nom = NOM;
		this.cibleID = CcibleID;
		// Each difficulty level removes 1.5 minutes, floored: at level 2, 39 becomes 39-3=36; a
		// high enough level makes it negative.
		this.departMinute = MINUTE_depart-Mathf.FloorToInt(DifficultyManager.level*1.5f);
		this.departSeconde = SECONDE_depart;
		this.comptereboursseconde = this.departSeconde;
		this.comptereboursminute = this.departMinute;
	}

	public static void initialiserSystemeMeteores() {
		liste.Clear();
		m0.set("VG155",2,59,1);

        m1.set("VG212",39,30,2);
		m2.set("VG653",8,10,3);
		m3.set("VG299",25,10,4);
		m4.set("VG120",49,55,5);
		m5.set("VG203",22,59,1);
		m6.set("VG404",25,49,2);
		m7.set("VG506",28,29,3);
		m8.set("VG809",12,24,4);
		foreach(Meteore m in liste) {
			m.ended = false;
		}
	}

    public void finir()
    {
        if (this.cibleID == 0)
        {
            ended = true;
            GameScene.gameOver("gameOver_meteorite");
            raz();
        }
        else
        {
            raz();
        }
    }

	public static void razALL() {
		foreach(Meteore m in liste) {
			m.raz();
		}
	}

	public void raz(){
		// 90 minutes and 90 seconds park the meteor far from expiry, and cibleID 1 keeps finir
		// from ending the game.
		this.comptereboursseconde = 90f;
		this.comptereboursminute = 90f;
		this.cibleID = 1;
        this.ended = false;
	}

	public static void updateTimersFast() { 
		foreach(Meteore m in Meteore.liste){
			// Timers tick only while the start time is non-negative; otherwise the meteor is just
			// checked for expiry, and ended stops finir from firing twice.
			if (m.departMinute+m.departSeconde >= 0) {
				// When seconds run out a minute is borrowed and seconds restart at 60; with no
				// minutes left, finir runs, e.g. 0:00.01 drops to zero, then finir fires on the
				// next frame.
				if(m.comptereboursseconde<=0){
					m.comptereboursseconde=0;
					if(m.comptereboursminute<=0){
						m.finir();//sécurité si indaly passe par dessus
					}else{
						m.comptereboursseconde = 60f;
						m.comptereboursminute--;
					}
				}else{
					m.comptereboursseconde -= Time.deltaTime;
				}
				// Refreshes the planning panel's countdown only for the meteor it has selected.
				if( Meteore.liste[ActionsF.satPlanif.selectMeteoreID] == m ) {
					ActionsF.satPlanif.majDecompteAnimation();
				}
			} else {
                if (m.comptereboursseconde + m.comptereboursminute <= 0 && !m.ended)
                {
                    m.finir();
                }
				if( Meteore.liste[ActionsF.satPlanif.selectMeteoreID] == m ) {
					ActionsF.satPlanif.majDecompteAnimation();
				}
			}
		}
	}

	public int getPourcentageRestant() {
		// Remaining and start times in whole seconds, e.g. start 2:59 gives M=179 and 1:30.5 left
		// gives I=90, so 50 is returned.
		float I = (int)(this.comptereboursminute*60f)+(int)this.comptereboursseconde;
		float M = this.departMinute*60+this.departSeconde;
		this.pourcentageRestant = (I/M)*100;
		return (int)this.pourcentageRestant;
	}
}
