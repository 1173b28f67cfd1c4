/*
 * Keeps static state for a transporter that moves virtualized LyokoGuerrier between Carthage and
 * other territories. appel checks that both procedures are initialized, then either boards the
 * fighters already in Carthage and sends them out, or hands over to searchLG_atLimite to collect
 * fighters from one surface territory. arriver unloads both passenger lists at the destination,
 * and fin clears actif so appel can run again; raz resets everything and closes the transporter.
 * Eligible fighters are virtualized, ready for the transporter and not already inside it.
 */
using System.Collections.Generic;
using UnityEngine;

public class Transporteur  {
    public static List<LyokoGuerrier> lgToCarthage = new List<LyokoGuerrier>();
    public static List<LyokoGuerrier> lgToSurface = new List<LyokoGuerrier>();

    public static bool entreDeux = false;
    public static bool actif = false;

    public static void raz() {
        actif = false;
        entreDeux = false;
        lgToSurface.Clear();
        lgToCarthage.Clear();

        ActionsF.transporteur.fermer();
    }

  
	public static void appel(Territoire territoire) {

		if (GameScene.gProcedures.carthageAccess.etat) {

			if (GameScene.gProcedures.transp.etat) {

                // actif blocks a second trip until fin or raz clears it; a repeated call only
                // logs.
                if (!actif) {

					bool lgPresent = false;
                    // Only the outgoing list is reset here; lgToCarthage is reset in
                    // searchLG_atLimite.
                    lgToSurface.Clear();

				if (territoire != VarG.carthage) {

						foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
							if (lg.isVirt() && lg.isReadyForTransporteur() && !lg.isInTransporteur()) {
								// Only fighters standing in Carthage board an outgoing trip.
								if (lg.getGuide().getTerritoire() == VarG.carthage) {
                                lgPresent = true;

                                lg.getGuide().getInTransporteur();
									lgToSurface.Add(lg);
								}
							}
						}


						if (lgPresent) {
                        actif = true;

                        // The last argument is false for this outgoing trip and true for the
                        // pickup run in searchLG_atLimite.
                        ActionsF.transporteur.envoyer(VarG.carthage, territoire, false);
						} else {
						ActionsAnomalie.executionMultiple("transpImpoCarthage");
						}

				} else {
						lgPresent = false;

                        // This pass only checks that some surface fighter exists; boarding happens
                        // in searchLG_atLimite.
                        foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
							if (lg.isVirt() && lg.isReadyForTransporteur() && !lg.isInTransporteur()) {
								if (lg.isOnTerritoireDeSurface()) {
								lgPresent = true;
								break;
								}
							}
						}

						if (lgPresent) {
						actif = true;

						searchLG_atLimite();
						} else {
						ActionsAnomalie.executionMultiple("transpImpoSurface");
						}
				}

                } else {
                Debug.Log("transporteur déjà actif");
                }

			} else {
			GameScene.gProcedures.transp.msg_pas_init();
			}

		} else {
		GameScene.gProcedures.carthageAccess.msg_pas_init();
		}		
	}


	public static void searchLG_atLimite() {

		//le premier territoire valide est celui utilisé
		Territoire terrUsed = null;
		bool lgPresent = false;
        lgToCarthage.Clear();

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
			if (lg.isVirt() && lg.isReadyForTransporteur() && !lg.isInTransporteur()) {
				if (lg.isOnTerritoireDeSurface()) {
				lgPresent = true;
				terrUsed = lg.getGuide().getTerritoire();
				break;
				}
			}
		}

		if (lgPresent) {
            // Every eligible fighter on terrUsed boards; fighters on other surface territories are
            // left out of this trip.
            foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
                if (lg.isVirt() && lg.isReadyForTransporteur() && !lg.isInTransporteur()) {
                    // Boarded fighters are added to lgToCarthage, so arriver unloads
                    // them through that list.
                    if (lg.getGuide().getTerritoire() == terrUsed) {
                        lg.getGuide().getInTransporteur();
                        lgToCarthage.Add(lg);
                    }
                }
            }

            ActionsF.transporteur.envoyer(terrUsed, VarG.carthage, true);
		} else {
		    // With nobody left to collect, fin ends the run.
		    fin();
		}
	}
	
	public static void fin() {
        Debug.Log("fini - a pu de lyokoguerriers à aller chercher");
        actif = false;

        ActionsF.transporteur.majDot();
        ActionsF.transporteur.endAnim();

        if (ActionsF.transporteur.autoFermeture) {
        ActionsF.transporteur.fermer();
        }
	}

	public static void arriver(Territoire secteur, bool finish = false) {

		entreDeux = false;

        foreach (LyokoGuerrier lg in lgToCarthage) {
			lg.getGuide().getOutTransporteur(secteur);
		}
		
        foreach (LyokoGuerrier lg in lgToSurface) {
			lg.getGuide().getOutTransporteur(secteur);
		}

        ActionsF.transporteur.majDot();
		
        // Only when finish is set does the run end; otherwise actif stays true.
        if (finish) {
		fin();
        }
	}
}
