/*
 * Drives a warrior's walking proxy through the factory's objectives. createNew builds one from a
 * prefab at the scanners objective and links it to a LyokoGuerrier. Each frame, Update picks a
 * route from the proxy's sousGroupe and checks whether the main or alternative objective is within
 * 40 units. teleportOA then moves it between areas through elevators or named points. Each
 * instance adds itself to the static liste in Start.
 */
using UnityEngine;
using System.Collections.Generic;

public class ReplikaGuide : MonoBehaviour {

    public AIPath		AI;
    public Pathfinding.RVO.RVOController	rvoController;
    public GameObject	meshObject;
    public bool			waitAscenceur = false;
    public RoSousGroupes	sousGroupe;
    public bool				inBetween;


    public LyokoGuerrier lg;


    /// <summary>
    /// Filled by Start with every spawned proxy; nothing shown here removes entries.
    /// </summary>
    public static List<ReplikaGuide> liste = new List<ReplikaGuide>();

    void Start()
    {
        liste.Add(this);
    }
		
    /// <summary>
    /// lguerrier must not be null, because its objectifLastReached is set right away to
    /// obj_scanners and the spawn position is read from it.
    /// </summary>
    public static ReplikaGuide createNew(string NOM, LyokoGuerrier lguerrier)
    {
        GameObject rg = Instantiate(Resources.Load("Autres/ReplikaGuidePrefab")) as GameObject;
        ReplikaGuide rgCompo = rg.GetComponent<ReplikaGuide>();
        rgCompo.lg = lguerrier;
        rgCompo.nom = NOM;
        rgCompo.name = "ReplikaGuide "+rgCompo.nom;
        rgCompo.gameObject.SetActive(false);
        rgCompo.transform.SetParent(RealWorldStage.instance.gameObject.transform);
        rgCompo.lg.objectifLastReached = RealObjectif.getByName("obj_scanners");
        rgCompo.gameObject.transform.position = rgCompo.lg.objectifLastReached.transform.position;
        rgCompo.sousGroupe = RoSousGroupes.scanners;
        rgCompo.gameObject.SetActive(true);
        // If a warrior named nom exists, its costume mesh is used; otherwise a mesh named nom
        // itself is looked up.
        if (LyokoGuerrier.getByName(rgCompo.nom) != null)
        {
            rgCompo.meshObject.GetComponent<MeshFilter>().mesh = RealWorldStage.getMesh(LyokoGuerrier.getByName(rgCompo.nom).getCostumeName());
        }
        else
        {
            rgCompo.meshObject.GetComponent<MeshFilter>().mesh = RealWorldStage.getMesh(rgCompo.nom);
        }
        return rgCompo;
    }


   public int distancePercentageFromObjective = 100;
    public string nom = "recyclable";


	void Update () {

		// Nothing runs until the scene has finished init, while paused, without a linked warrior,
		// or when the warrior is outside the factory world or has no objective.
		if (GameScene.initEnd && !VarG.modePause && lg!=null) {
            if (lg.objectif!=null && lg.world==WorldType.factory) {

                //GESTION DES OBJECTIFS
                if (lg.objectifAlternatif == null)
                {
                    // Routing runs only while no alternative objective is pending. A target inside
                    // the factory but in another subgroup sends the proxy to the elevator of its
                    // own subgroup's objective; for example, scanners gives "obj_scanners".
                    // Outside the factory it goes to that elevator, or to obj_cathedrale_arrivee
                    // from the cathedrale subgroup.
                    if (lg.objectif.inUsine)
                    {
                        if (sousGroupe != lg.objectif.sousGroupe)
                        {
                            lg.setObjectif(RealObjectif.getByName("obj_"+sousGroupe.ToString().ToLower ()).getAscenceurRO (), true);
                        }
                    }
                    else
                    {
                        if (sousGroupe != RoSousGroupes.cathedrale)
                        {
                            lg.setObjectif(RealObjectif.getByName("obj_" + sousGroupe.ToString().ToLower()).getAscenceurRO(), true);
                        }
                        else
                        {
                            lg.setObjectif(RealObjectif.getByName("obj_cathedrale_arrivee"), true);
                        }
                    }
                }


				// Arrival checks are off while inBetween is set by teleportOA. Distances are
				// truncated to int, so 39.9 counts as reached and 40.0 does not.
				if (!inBetween && lg.objectif!=null) { 

					if ((int) Vector3.Distance (lg.objectif.transform.position, this.transform.position) < 40) {
                        lg.objectifLastReached = lg.objectif;
                        lg.objectifAlternatif = null;
					} else if (lg.objectifAlternatif != null && (int) Vector3.Distance (lg.objectifAlternatif.transform.position, this.transform.position) < 40) {
                        lg.objectifLastReached = lg.objectifAlternatif;
						// After an elevator, the proxy goes to the main objective's elevator when
						// that objective is in the factory and in a different subgroup, and to the
						// cathedral's elevator otherwise.
						if (lg.objectifAlternatif.isAscenceur) {
							Debug.Log ("ASCENCEURteleport");
							if (lg.objectif.inUsine && lg.objectif.sousGroupe != sousGroupe) {
								teleportOA (lg.objectif.getAscenceur ());
							} else {
								teleportOA (RealObjectif.getByName ("obj_cathedrale").getAscenceur ());
							}
						} else {
							// Among non-elevator alternatives, only obj_cathedrale_arrivee leads
							// on, to obj_bridge.
							switch (lg.objectifAlternatif.nom) {
							case "obj_cathedrale_arrivee": 
								teleportOA ("obj_bridge");
								break;
							default:
								break;
							}
						}
					} else {
						Debug.Log ("aucun des deux objectifs n'est atteint, on relance la demande");
                        // The request is repeated only when the pathfinder's target is neither
                        // objective, so setObjectif is not called every frame while walking.
                        if (AI.target==null || (AI.target != lg.objectif && AI.target != lg.objectifAlternatif))
						{
							lg.setObjectif (lg.objectif,false);
						}

					}
				}
			}	
		}
	}


	/// <summary>
	/// For obj_bridge this only calls lg.setOutFactory; inBetween is cleared here only on the other
	/// branch.
	/// </summary>
	public void teleportOA(string a)
	{
		inBetween = true;
		if ( a =="obj_bridge" ) {
			lg.setOutFactory ();
		} else {
			if (a=="obj_cathedrale_arrivee" || a == "obj_factory") {
					lg.setInFactory ();
				}
			// After the move, the proxy takes the destination's sousGroupe, so the next routing
			// pass in Update works from the new area.
			rvoController.Teleport (RealObjectif.getByName (a).transform.position);
			lg.objectifLastReached = RealObjectif.getByName (a);
			lg.objectifAlternatif = null;
			sousGroupe = RealObjectif.getByName (a).sousGroupe;
			Debug.Log ("endTeleport to "+a);
			inBetween = false;
		}
	}


	/// <summary>
	/// Hangs up only if the phone's current call is with this proxy's warrior.
	/// </summary>
	public void entrer_Scanner(){
        if (ActionsF.telephone.appelLG == lg)
        {
            ActionsF.telephone.raccrocher();
        }
	}
	public void sortir_Scanner(){
	}
}
