/*
 * Maps console command strings to game actions through a single switch. Reply commands print a
 * fixed blue line for anyone. Cheat and test commands act only when VarG.debug is set, or for some
 * of them VarG.debugBETA. Gated commands reach straight into the shared static registries
 * (ActionsF panels, Camps sides, LyokoGuerrier.liste, LyokoGuide.liste, Tour) and change their
 * state in place, so each one is a shortcut into normal game flow. When its gate is closed, most
 * gated cases call affErreur so the player sees one common refusal message, but a few stay silent.
 */
using System.Collections.Generic;
using Pathfinding;
using UnityEngine;

public class OtherCommands : MonoBehaviour
{
	static Dictionary<string, int> hr;

	
	/// <summary>
	/// Dispatches one typed console command, already normalised by the console (lower case, "'"
	/// folded to "."). Unknown input falls through every case and does nothing, with no error
	/// message.
	/// </summary>
	public static void clavierCMD( string cmd )
	{
		switch ( cmd )
		{
			#region SIGNATURE_GALLIFREY
			case "gallifreythelongwayround":
				// Mission mode blocks this command. Outside it, the liaison panel opens. Inside
				// it, the player gets the generic refusal.
				if ( !VarG.ModeMission )
				{
					ActionsF.liaison.execution( true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			#endregion

			#region SIGNATURE_CIPHER
			// All six spellings are one command. Outside mission mode it raises the shared
			// VarG.cipherEasterEgg flag for other code to read, and prints a hint.
			case "alexhirch":
			case "alexhirsh":
			case "alexirsh":
			case "alexirsch":
			case "alexirch":
			case "alexhirsch":
				if ( !VarG.ModeMission )
				{
					VarG.cipherEasterEgg = true ;
					MSG.aff2( "you should watch the tv a bit more...", MSGcolor.blue ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			#endregion

			#region SIGNATURE_D_BE
			case "dontblink":
			// This label is the first one with its apostrophe folded to '.', matching how the
			// console normalises input before dispatch.
			case "don.tblink":
				MSG.aff2( "don't ever blink, blink and you're dead", MSGcolor.blue ) ;
				break ;
			#endregion

			#region SIGNATURE_D
			// The reply-only cases from here to the end of the reply regions have no gate and
			// change no state. Each one only prints its line in blue.
			case "dennoucoil":
			case "dennocoil":
				MSG.aff2( "me saatchi", MSGcolor.blue ) ;
				break ;

			case "capaldi":
				MSG.aff2( "malcom tucker?", MSGcolor.blue ) ;
				break ;

			case "master":
				MSG.aff2( "regenerate!", MSGcolor.blue ) ;
				break ;

			case "missy":
				MSG.aff2( "come to paradise?", MSGcolor.blue ) ;
				break ;

			case "torchwood":
				MSG.aff2( "poor ianto...", MSGcolor.blue ) ;
				break ;

			case "jackharkness":
			case "harkness":
				MSG.aff2( "hello handsome!", MSGcolor.blue ) ;
				break ;

			case "sweetheart":
				MSG.aff2( "It's Gwen, not sweetheart. One syllable, I'm sure you can managed it.",
						  MSGcolor.blue
				        ) ;
				break ;

			case "rassilon":
				MSG.aff2( "james bond?", MSGcolor.blue ) ;
				break ;

			case "twelfth":
			case "twelve":
				MSG.aff2( "shut up!", MSGcolor.blue ) ;
				break ;

			case "silencewillfall":
				MSG.aff2( "silence must fall would be a better translation", MSGcolor.blue ) ;
				break ;

			case "rory":
				MSG.aff2( "the man who dies again and again", MSGcolor.blue ) ;
				break ;

			case "pond":
				MSG.aff2( "come along!", MSGcolor.blue ) ;
				break ;

			case "brilliant":
				MSG.aff2( "doctor who: a brilliant game?", MSGcolor.blue ) ;
				break ;

			case "geronimo":
				MSG.aff2( "come along pond!", MSGcolor.blue ) ;
				break ;

			case "fantastic":
				MSG.aff2( "allons-y!", MSGcolor.blue ) ;
				break ;

			case "amicool":
				MSG.aff2( "of course you are...", MSGcolor.blue ) ;
				break ;

			case "exterminate":
				MSG.aff2( "delete!", MSGcolor.blue ) ;
				break ;

			case "dalek":
				MSG.aff2( "exterminate!", MSGcolor.blue ) ;
				break ;

			case "me":
				MSG.aff2( "ashildr? is that you?", MSGcolor.blue ) ;
				break ;

			case "hybrid":
				MSG.aff2( "hell bent!", MSGcolor.blue ) ;
				break ;

			case "timelord":
				MSG.aff2( "in a pocket universe", MSGcolor.blue ) ;
				break ;

			case "tardis":
				MSG.aff2( "shut up and bring me to the stars!", MSGcolor.blue ) ;
				break ;

			case "bigbadwolf":
				MSG.aff2( "rose? is that you?", MSGcolor.blue ) ;
				break ;

			case "kidneys":
				MSG.aff2( "i don't like the color", MSGcolor.blue ) ;
				break ;

			case "rose":
				MSG.aff2( "tyler ?", MSGcolor.blue ) ;
				break ;

			case "clara":
				MSG.aff2( "who?", MSGcolor.blue ) ;
				break ;

			case "oswin":
				MSG.aff2( "oswald", MSGcolor.blue ) ;
				break ;

			case "doctor":
				MSG.aff2( "who?", MSGcolor.blue ) ;
				break ;

			case "donna":
			case "donnanoble":
				MSG.aff2( "donna has been saved", MSGcolor.blue ) ;
				break ;

			case "doctorwho":
				MSG.aff2( "wuuuiiiiuuuuu", MSGcolor.blue ) ;
				break ;

			case "river":
			case "riversong":
			case "melodypond":
			case "melody":
				MSG.aff2( "hello sweetie!", MSGcolor.blue ) ;
				break ;

			case "screwdriver":
				MSG.aff2( "it doesn't work on wood", MSGcolor.blue ) ;
				break ;

			case "raggedyman":
				MSG.aff2( "goodbye!", MSGcolor.blue ) ;
				break ;
			#endregion

			#region SIGNATURE_GRAVITY_FALLS
			case "gravityfalls":
				MSG.aff2( "stan?", MSGcolor.blue ) ;
				break ;

			case "stan":
				MSG.aff2( "I need all those journals", MSGcolor.blue ) ;
				break ;

			case "dipper":
				MSG.aff2( "where's mabel?", MSGcolor.blue ) ;
				break ;

			case "mabel":
				MSG.aff2( "where's dipper?", MSGcolor.blue ) ;
				break ;
			#endregion

			#region SIGNATURE_SHERLOCK
			case "irene":
			case "ireneadler":
				MSG.aff2( "I was just playing a game...", MSGcolor.blue ) ;
				break ;

			case "sherlock":
			case "sherlockholmes":
				MSG.aff2( "The game is on!", MSGcolor.blue ) ;
				break ;

			case "mycroft":
			case "mycroftholmes":
				MSG.aff2( "We have solid information. An attack is coming.", MSGcolor.blue ) ;
				break ;

			case "mary":
			case "marymorstan":
				MSG.aff2( "I like him.", MSGcolor.blue ) ;
				break ;

			case "johnwatson":
			case "watson":
				MSG.aff2( "People want to know you’re human.", MSGcolor.blue ) ;
				break ;

			case "jimmoriarty":
			case "moriarty":
				MSG.aff2( "Sorry. Wrong day to die.", MSGcolor.blue ) ;
				break ;

			case "mollyhooper":
			case "hooper":
				MSG.aff2( "No, not that hopper...", MSGcolor.blue ) ;
				break ;

			case "sherlocked":
				MSG.aff2( "poor irene..", MSGcolor.blue ) ;
				break ;
			#endregion

			#region SIGNATURE_STARTREK
			case "leonardnimoy":
				MSG.aff2( "rip", MSGcolor.blue ) ;
				break ;

			case "startrek":
				MSG.aff2( "live long and prosper", MSGcolor.blue ) ;
				break ;
			#endregion

			#region SIGNATURE_SCIFI
			case "stargate":
				MSG.aff2( "one more season!", MSGcolor.blue ) ;
				break ;

			case "starwars":
				MSG.aff2( "wait till episodes 8 & 9!", MSGcolor.blue ) ;
				break ;

			case "lyokowanderer":
				MSG.aff2( "google it now!", MSGcolor.blue ) ;
				break ;

			case "sense8":
				MSG.aff2( "what's up?", MSGcolor.blue ) ;
				break ;

			case "bokurano":
				MSG.aff2( "one more death...", MSGcolor.blue ) ;
				break ;

			case "evangelion":
				MSG.aff2( "damn shinji! go into this stupid robot now!", MSGcolor.blue ) ;
				break ;
			#endregion

			#region SIGNATURE_OTHERS
			case "homer":
				MSG.aff2( "duff ?", MSGcolor.blue ) ;
				break ;

			case "her":
				MSG.aff2( "such a fascinating movie...", MSGcolor.blue ) ;
				break ;
			#endregion

			#region SIGNATURE_KADIC_W
			case "groscaramelmou":
				MSG.aff2( "bien tenté Jérémie - mais celle là, je l'ai désactivé...",
						  MSGcolor.blue
				        ) ;
				break ;
			#endregion

			// Dials by putting "0" in front of the stored integer number. An int keeps no leading
			// zero, so a stored 612345678 is dialled as "0612345678". Without debug nothing
			// happens and no refusal is shown.
			case "callaelita":
				if ( VarG.debug )
				{
					ActionsF.telephone.autoComposer( "0" + VarG.aelita.telephoneNumInt ) ;
				}

				break ;

			// The blocking cases use the wider gate (debug or debugBETA) and, unlike most gated
			// cases, stay silent when refused. Ulrich gets a blocker tied to a caller voice, while
			// yumi and odd use the automatic blocker with false.
			case "blockulrich":
				if ( VarG.debug || VarG.debugBETA )
				{
					VarG.ulrich.setBloqueur( VoixAppel.delmas ) ;
				}

				break ;

			case "blockyumi":
				if ( VarG.debug || VarG.debugBETA )
				{
					VarG.yumi.setBloqueurAuto( false ) ;
				}

				break ;

			case "blockodd":
				if ( VarG.debug || VarG.debugBETA )
				{
					VarG.odd.setBloqueurAuto( false ) ;
				}

				break ;

			// Debug only, and refused silently because there is no else branch.
			case "citymapphone":
				if ( VarG.debug )
				{
					ActionsF.carteVille.recherche_telephones() ;
				}

				break ;
			// Two labels, one action: "vis" is a short alias for opening the visual panel.
			case "visuel":
			case "vis":
				if ( VarG.debug )
				{
					ActionsF.visuelUHD.execution( true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "debug":
				if ( VarG.debug || VarG.debugBETA )
				{
					ActionsF.debug.execution( true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			// This case and "unlocksat" below make the same debloquer call, so either spelling
			// unlocks the satellite control.
			case "satcontroldebloquage":
				if ( VarG.debug || VarG.debugBETA )
				{
					ActionsF.satControl.debloquer() ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			// Sets VarG.scFrance.seuilDegats to 99.5. Then, for each entry in AttaqueTour.liste
			// whose type is a power-plant overload, it sets the power network countdown to 99.
			// Several matching attacks all write the same 99, so one match is enough; with no
			// match the countdown is left as it was.
			case "xanadamagesacc":
				if ( VarG.debug || VarG.debugBETA )
				{
					VarG.scFrance.seuilDegats = 99.5f ;

					foreach ( AttaqueTour item in AttaqueTour.liste )
					{
						if ( item.typeAttaque == TypeAttaque.PowerPlantOverload )
						{
							ActionsF.reseauElectrique.decompte = 99 ;
						}
					}
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "unlocksat":
				if ( VarG.debug || VarG.debugBETA )
				{
					ActionsF.satControl.debloquer() ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			// Each atk* case below starts a tower attack of one type through
			// Camps.xana.activerTour. The first two arguments are passed as written: 0,false for
			// most types, 1,true for rats and 21,true for weather.
			case "atkpowerplant":
				if ( VarG.debug || VarG.debugBETA )
				{
					Camps.xana.activerTour( 0, false, TypeAttaque.PowerPlantOverload ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "atkmeteor":
				if ( VarG.debug || VarG.debugBETA )
				{
					Camps.xana.activerTour( 0, false, TypeAttaque.Meteore ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "atkteacher":
				if ( VarG.debug || VarG.debugBETA )
				{
					Camps.xana.activerTour( 0, false, TypeAttaque.Teacher ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "atkelectricsphere":
				if ( VarG.debug || VarG.debugBETA )
				{
					Camps.xana.activerTour( 0, false, TypeAttaque.ElectricSphere ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "atkhornets":
				if ( VarG.debug || VarG.debugBETA )
				{
					Camps.xana.activerTour( 0, false, TypeAttaque.Hornets ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "atkrats":
				if ( VarG.debug || VarG.debugBETA )
				{
					Camps.xana.activerTour( 1, true, TypeAttaque.Rats ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "atkweather":
				if ( VarG.debug || VarG.debugBETA )
				{
					Camps.xana.activerTour( 21, true, TypeAttaque.WeatherDisaster ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			// Opens every ActionsF panel at once; "closeall" below is its counterpart.
			case "openall":
				if ( VarG.debug )
				{
					ActionsF.executeAll() ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "closeall":
				if ( VarG.debug )
				{
					ActionsF.closeAll() ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			// Order matters here. The return panel is opened first, then the procedure is
			// initialised, and only then does gestionRetour read graph.secondes from that freshly
			// opened panel.
			case "retour":
				if ( VarG.debug )
				{
					ActionsF.rvlp.execution( true ) ;
					GameScene.gProcedures.rvlp.initialiser() ;
					ActionsF.rvlp.gestionRetour( false, ActionsF.rvlp.graph.secondes ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			// Clears inhibitors on every tower, then has the jeremie side send 70 energy to tower
			// 0 with the extra true flag. Next it opens the decrypt panel and forces its rate to
			// 70, and finally has the xana side send 70 to the same tower without that flag.
			case "journal":
				if ( VarG.debug )
				{
					foreach ( Tour item in Tour.liste )
					{
						item.desactiverInhibiteurs() ;
					}

					Camps.jeremie.energieMANAGER.sendTo( Tour.getByID( 0 ).energieProfile, 70, true ) ;
					ActionsF.journalDecrypt.execution( true ) ;
					ActionsF.journalDecrypt.decryptageTaux = 70 ;
					Camps.xana.energieMANAGER.sendTo( Tour.getByID( 0 ).energieProfile, 70 ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "harceler":
				if ( VarG.debug )
				{
					Camps.xana.responsePresenceLG() ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			// For every warrior, this stops an erasure if the warrior is at the frontier, marks
			// the frontier profile ready to devirtualise and calls setInDevirt(false). Warriors
			// flagged lost are also removed from VarG.perdusliste by name. A refusal is silent.
			case "rebirth":
				if ( VarG.debug || VarG.debugBETA )
				{
					foreach ( LyokoGuerrier item in LyokoGuerrier.liste )
					{
						if ( item.isFront() )
						{
							item.frontiereProfil.stopEffacement() ;
						}

						item.frontiereProfil.readyToDevirt = true ;
						item.setInDevirt( false ) ;

						if ( item.isPerdu() )
						{
							VarG.perdusliste.Remove( item.nom ) ;
						}
					}
				}

				break ;
			// Runs five anomaly batches, one per name, in the order listed.
			case "bug":
				if ( VarG.debug )
				{
					ActionsAnomalie.executionMultiple( "test" ) ;
					ActionsAnomalie.executionMultiple( "test1" ) ;
					ActionsAnomalie.executionMultiple( "test2" ) ;

					ActionsAnomalie.executionMultiple( "test3" ) ;
					ActionsAnomalie.executionMultiple( "test4" ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;

			case "raz":
				break ;
			case "skid":
				if ( VarG.debug )
				{
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "fermer":
				if ( VarG.debug )
				{
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "clef":
				if ( VarG.debug )
				{
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "gagner":
			case "win":
				if ( VarG.debug )
				{
				}
				else
				{
					affErreur() ;
				}

				break ;
			// A toggle, so entering it twice restores the previous VarG.initDebugMer value.
			case "debugmer":
				if ( VarG.debug )
				{
					VarG.initDebugMer = !VarG.initDebugMer ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "d":
				if ( VarG.debug )
				{
					GameScene.tagAerianPaths() ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "limites":
				// The territory is switched to carthage before the four guides are created at
				// sector "limite" points. yumi and odd are given the same montagne coordinate.
				if ( VarG.debug )
				{
					GameScene.gVirtData.territoire = VarG.carthage ;
					LyokoGuide.create( "ulrich", CRDManager.c( "desert", "limite" ), 0, true ) ;
					LyokoGuide.create( "aelita", CRDManager.c( "foret", "limite" ), 0, true ) ;
					LyokoGuide.create( "yumi", CRDManager.c( "montagne", "limite" ), 0, true ) ;
					LyokoGuide.create( "odd", CRDManager.c( "montagne", "limite" ), 0, true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "ulrich":
				if ( VarG.debug )
				{
					// Same pattern as "limites" above, for ulrich alone at the carthage arena.
					GameScene.gVirtData.territoire = VarG.carthage ;
					LyokoGuide.create( "ulrich", CRDManager.c( "carthage", "arena" ), 0, true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "heal":
				// Only virtualised warriors are healed: PV goes to 100 and AP to 8. Each value
				// change is followed by its com-card animation when the guide has a com card.
				// Without a card, the values change with no animation.
				if ( VarG.debug || VarG.debugBETA )
				{
					foreach ( LyokoGuerrier item in LyokoGuerrier.liste )
					{
						if ( item.isVirt() )
						{
							item.getGuide().PV = 100 ;

							if ( item.getGuide().hasComCarte() )
							{
								ActionsComCarte.getByID( item.getGuide().numero_Ca ).AnimregainPV() ;
							}

							item.getGuide().AP = 8 ;

							if ( item.getGuide().hasComCarte() )
							{
								ActionsComCarte.getByID( item.getGuide().numero_Ca ).AnimregainAP() ;
							}
						}
					}
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "gameover":
				if ( VarG.debug )
				{
					GameScene.gameOver() ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "etape":
				if ( VarG.debug )
				{
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "detruire":
				if ( VarG.debug )
				{
					VarG.MV_lyoko.detruire() ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "created":
				if ( VarG.debug )
				{
					ActionsF.carteVirtuelle.execution( true ) ;
					ActionsF.carteVirtuelle.locstart( CRDManager.c( "desert" ) ) ;
					VarG.desert.create() ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "detruired":
				if ( VarG.debug )
				{
					ActionsF.carteVirtuelle.execution( true ) ;
					ActionsF.carteVirtuelle.locstart( CRDManager.c( "desert" ) ) ;
					VarG.desert.detruire() ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "createc":
				if ( VarG.debug )
				{
					ActionsF.carteVirtuelle.execution( true ) ;
					ActionsF.carteVirtuelle.locstart( CRDManager.c( "carthage" ) ) ;
					VarG.carthage.create() ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "detruirec":
				if ( VarG.debug )
				{
					ActionsF.carteVirtuelle.execution( true ) ;
					ActionsF.carteVirtuelle.locstart( CRDManager.c( "carthage" ) ) ;
					VarG.carthage.detruire() ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "createm":
				if ( VarG.debug )
				{
					ActionsF.carteVirtuelle.execution( true ) ;
					ActionsF.carteVirtuelle.locstart( CRDManager.c( "montagne" ) ) ;
					VarG.montagne.create() ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "detruirem":
				if ( VarG.debug )
				{
					ActionsF.carteVirtuelle.execution( true ) ;
					ActionsF.carteVirtuelle.locstart( CRDManager.c( "montagne" ) ) ;
					VarG.montagne.detruire() ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "createf":
				if ( VarG.debug )
				{
					ActionsF.carteVirtuelle.execution( true ) ;
					ActionsF.carteVirtuelle.locstart( CRDManager.c( "foret" ) ) ;
					VarG.foret.create() ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "detruiref":
				if ( VarG.debug )
				{
					ActionsF.carteVirtuelle.execution( true ) ;
					ActionsF.carteVirtuelle.locstart( CRDManager.c( "foret" ) ) ;
					VarG.foret.detruire() ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "hopperencrypt":
				if ( VarG.debug )
				{
					ActionsF.hopperEncrypt.execution( true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "decrypte":
				// The rate (100) and the target tower universe ID (0) are written before
				// execution, so the panel already holds these values when it opens.
				if ( VarG.debug )
				{
					ActionsF.journalDecrypt.decryptageTaux = 100 ;
					ActionsF.journalDecrypt.tourDecryptage_IDuniv = 0 ;
					ActionsF.journalDecrypt.execution( true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "inconscient":
				// Only virtualised warriors whose unconscious timer is not already running are
				// knocked out, each with arguments 1 and 30.0f. "reveil" below is the mirror case
				// and wakes only those whose timer is running.
				if ( VarG.debug )
				{
					foreach ( LyokoGuerrier item in LyokoGuerrier.liste )
					{
						if ( item.isVirt() && !item.T_Inconscient.IsRunning() )
						{
							item.rendreInconscient( 1, 30.0f ) ;
						}
					}
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "reveil":
				if ( VarG.debug )
				{
					foreach ( LyokoGuerrier item in LyokoGuerrier.liste )
					{
						if ( item.isVirt() && item.T_Inconscient.IsRunning() )
						{
							item.reveiller() ;
						}
					}
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "setaslost":
				// Marks every warrior as lost, whatever its current state, with no filter.
				if ( VarG.debug )
				{
					foreach ( LyokoGuerrier item in LyokoGuerrier.liste )
					{
						item.setAsLost() ;
					}
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "activatetower":
				// Activates tower 10 for the jeremie side, then opens the inhibitor panel on that
				// same tower.
				if ( VarG.debug || VarG.debugBETA )
				{
					Camps.jeremie.activerTour( 10, false ) ;
					ActionsF.inhibiteurs.setTowerAndExecute( Tour.getByID( 10 ) ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "atktower":
				if ( VarG.debug || VarG.debugBETA )
				{
					// Has xana attack tower 10, with 0 as the second argument.
					Camps.xana.attaquerTour( 10, 0 ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "setdna":
				// Puts odd and ulrich into the melange DNA state together and aelita into fusion,
				// then opens the transition panel. setdna2 and setdna3 follow the same shape with
				// other warriors and modes, and setdna3 uses the narrower debug gate.
				if ( VarG.debug || VarG.debugBETA )
				{
					LyokoGuerrier.dna_setStateMultiple( DnaModes.melange,
														VarG.odd,
														VarG.ulrich
					                                  ) ;
					VarG.aelita.dna_setState( DnaModes.fusion ) ;
					ActionsF.transition.execution( true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "setdna2":
				if ( VarG.debug || VarG.debugBETA )
				{
					LyokoGuerrier.dna_setStateMultiple( DnaModes.confusion,
														VarG.odd,
														VarG.yumi
					                                  ) ;
					VarG.ulrich.dna_setState( DnaModes.fusion ) ;
					ActionsF.transition.execution( true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "setdna3":
				if ( VarG.debug )
				{
					VarG.yumi.dna_setState( DnaModes.manquant ) ;
					ActionsF.transition.execution( true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "repairdna":
				// This only tries to mark each of the four warriors ready for repair.
				// "repairdnadirect" below calls the finishing step on all four instead.
				if ( VarG.debug || VarG.debugBETA )
				{
					VarG.aelita.dnaEC_trySetReadyRepairing( true ) ;
					VarG.yumi.dnaEC_trySetReadyRepairing( true ) ;
					VarG.odd.dnaEC_trySetReadyRepairing( true ) ;
					VarG.ulrich.dnaEC_trySetReadyRepairing( true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "repairdnadirect":
				if ( VarG.debug || VarG.debugBETA )
				{
					VarG.aelita.dnaEC_repairFinished( true ) ;
					VarG.yumi.dnaEC_repairFinished( true ) ;
					VarG.odd.dnaEC_repairFinished( true ) ;
					VarG.ulrich.dnaEC_repairFinished( true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "polymorpheulrich":
				// A polymorphic clone spawns on ulrich only when he is virtualised. Otherwise
				// nothing happens and no refusal is shown, even in debug.
				if ( VarG.debug )
				{
					if ( VarG.ulrich.isVirt() )
					{
						LyokoGuide.create( "clone_polymorphe", CRDManager.c( "ulrich" ), 0, true ) ;
					}
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "7":
				// Opens the marabounta panel and the individual scanner panel together.
				if ( VarG.debug )
				{
					ActionsF.marabounta.execution( true ) ;
					ActionsF.scannerIndiv.execution( true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "cryptosmasher":
				if ( VarG.debug )
				{
					ActionsF.cryptoSmasher.execution( true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "9":
				// Opens three deferred scan-map panels, then loads one warrior into each: aelita
				// into 0, odd into 1, ulrich into 2.
				if ( VarG.debug )
				{
					ActionsF.carteScannDiffer0.execution( true ) ;
					ActionsF.carteScannDiffer1.execution( true ) ;
					ActionsF.carteScannDiffer2.execution( true ) ;
					ActionsF.carteScannDiffer0.charger( VarG.aelita ) ;
					ActionsF.carteScannDiffer1.charger( VarG.odd ) ;
					ActionsF.carteScannDiffer2.charger( VarG.ulrich ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "terminerfrontiere":
				if ( VarG.debug )
				{
					// Stops the frontier erasure only for warriors whose erasure is currently
					// active.
					foreach ( LyokoGuerrier item in LyokoGuerrier.liste )
					{
						if ( item.frontiereProfil.effacementActif )
						{
							item.frontiereProfil.stopEffacement() ;
						}
					}
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "monstres":
				// Spawns four monsters at numbered montagne points (1, 5, 6, 9). The third
				// argument is 2 for the kankrelat and 1 for the others.
				if ( VarG.debug || VarG.debugBETA )
				{
					LyokoGuide.create( "kankrelat", CRDManager.c( "montagne", 1 ), 2, true ) ;
					LyokoGuide.create( "frolion", CRDManager.c( "montagne", 5 ), 1, true ) ;
					LyokoGuide.create( "megatank", CRDManager.c( "montagne", 6 ), 1, true ) ;
					LyokoGuide.create( "frolion", CRDManager.c( "montagne", 9 ), 1, true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;

			case "video":
				if ( VarG.debug )
				{
					// Toggles the journal panel: it opens if closed and closes if open.
					ActionsF.journalJeremie.executeOrClose() ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "attaque":
				if ( VarG.debug )
				{
					// Starts an xana attack on tower 1 through the two-argument overload, so no
					// attack type is given.
					Camps.xana.activerTour( 1, true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "hopper":
				if ( VarG.debug )
				{
					Camps.hopper.activerTour( 2 ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "inhibitorsunlock":
				if ( VarG.debug )
				{
					// Unlocks whatever inhibitor set the panel currently holds.
					ActionsF.inhibiteurs.unlockCurrent() ;
				}
				else
				{
					affErreur() ;
				}

				break ;

			case "decrypterjournal":
				if ( VarG.debug )
				{
					ActionsF.journalDecrypt.execution( true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;

			case "desactivertours":
				if ( VarG.debug )
				{
					// Deactivates every tower through the Tour class.
					Tour.desactiverAll() ;
				}
				else
				{
					affErreur() ;
				}

				break ;

			case "xanatifier":
				if ( VarG.debug || VarG.debugBETA )
				{
					// Only virtualised, conscious warriors are turned, each with
					// xanatifier(false).
					foreach ( LyokoGuerrier item in LyokoGuerrier.liste )
					{
						if ( item.isVirt() && !item.T_Inconscient.IsRunning() )
						{
							item.xanatifier( false ) ;
						}
					}
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "gardien":
				if ( VarG.debug )
				{
					if ( VarG.aelita.isVirt() )
					{
					}
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "x":
				if ( VarG.debug )
				{
					// Runs the xana side's continuous check once, on demand.
					Camps.xana.verifContinuelle() ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "m":
			case "meduse":
				if ( VarG.debug )
				{
					Debug.Log( "DEBUG_meduse" ) ;

					// Picks where the meduse spawns. It goes on aelita if she is virtualised
					// outside carthage. Otherwise it goes on ulrich if he is virtualised, and
					// failing that at the carthage interface frame. For example, aelita
					// virtualised in carthage with ulrich not virtualised gives the
					// interface-frame spawn.
					if ( VarG.aelita.isVirt() &&
						 VarG.aelita.getGuide().getTerritoire() != VarG.carthage
					   )
					{
						Debug.Log( "creation d'une meduse sur aelita" ) ;
						LyokoGuide.create( "meduse", CRDManager.c( "aelita" ), 0, true ) ;
					}
					else
					{
						Debug.Log( "creation d'une meduse sur ulrich ou dans carthage" ) ;

						if ( VarG.ulrich.isVirt() )
						{
							LyokoGuide.create( "meduse", CRDManager.c( "ulrich" ), 0, true ) ;
						}
						else
						{
							LyokoGuide.create( "meduse",
											   CRDManager.c( "carthage", "frameInterface" ),
											   0,
											   true
							                 ) ;
						}
					}
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "kill":
				if ( VarG.debug || VarG.debugBETA )
				{
					// Calls setInDevirt(false) on all four warriors, then dematerialises the three
					// vehicles, also with false. The kill* cases below do the same for one warrior
					// each, under the narrower debug gate.
					VarG.aelita.setInDevirt( false ) ;
					VarG.odd.setInDevirt( false ) ;
					VarG.yumi.setInDevirt( false ) ;
					VarG.ulrich.setInDevirt( false ) ;
					ActionsF.overbike.dematerialiser( false ) ;
					ActionsF.overboard.dematerialiser( false ) ;
					ActionsF.overwing.dematerialiser( false ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "killodd":
				if ( VarG.debug )
				{
					VarG.odd.setInDevirt( false ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "killyumi":
				if ( VarG.debug )
				{
					VarG.yumi.setInDevirt( false ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "killulrich":
				if ( VarG.debug )
				{
					VarG.ulrich.setInDevirt( false ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "killaelita":
				if ( VarG.debug )
				{
					VarG.aelita.setInDevirt( false ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "killxana":
				if ( VarG.debug || VarG.debugBETA )
				{
					// Runs from the last index down, so indices stay valid if devirtualiser
					// removes the guide from the list. Guides that are recyclable or in the middle
					// of creation or destruction are skipped, and only xana-camp guides are
					// devirtualised.
					for ( int i = LyokoGuide.liste.Count - 1 ; i >= 0 ; i-- )
					{
						if ( !LyokoGuide.liste[i].recyclable &&
							 !LyokoGuide.liste[i].enCreationDestruction &&
							 LyokoGuide.liste[i].camp == TypeCamp.xana
						   )
						{
							LyokoGuide.liste[i].devirtualiser() ;
						}
					}

					// After the guides, every active tower whose activation string is "xana" is
					// deactivated.
					foreach ( Tour item in Tour.getListeToursActives() )
					{
						if ( item.activation == "xana" )
						{
							item.desactiver() ;
						}
					}
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "atkulrich":
				if ( VarG.debug || VarG.debugBETA )
				{
					// Each atk<name> case spawns one monster type on that warrior's position, with
					// 1 as the third argument.
					LyokoGuide.create( "kankrelat", CRDManager.c( "ulrich" ), 1, true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "atkodd":
				if ( VarG.debug || VarG.debugBETA )
				{
					LyokoGuide.create( "block", CRDManager.c( "odd" ), 1, true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "atkyumi":
				if ( VarG.debug || VarG.debugBETA )
				{
					LyokoGuide.create( "krabe", CRDManager.c( "yumi" ), 1, true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "atkaelita":
				if ( VarG.debug || VarG.debugBETA )
				{
					LyokoGuide.create( "megatank", CRDManager.c( "aelita" ), 1, true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "aelita":
				if ( VarG.debug )
				{
					// Opens the virtual map with false first, then creates aelita at desert point
					// 5, opens the visual panel and gives her the overbike.
					ActionsF.carteVirtuelle.execution( false ) ;

					LyokoGuide.create( "aelita", CRDManager.c( "desert", 5 ), 0 ) ;
					ActionsF.visuelUHD.execution( true ) ;
					ActionsF.overbike.execution( "aelita", true ) ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "lgscan":
				if ( VarG.debug || VarG.debugBETA )
				{
					foreach ( LyokoGuerrier item in LyokoGuerrier.liste )
					{
						// A warrior is queued for scanning only when it is free and in no other
						// state: not virtualised, at the frontier, transferring, devirtualising,
						// lost or already scanning. The transition panel then opens with
						// virtualisation case 8 forced.
						if ( item.missionDisponible && item.isDisponible() &&
							 !item.isVirt()                                &&
							 !item.isFront()                               &&
							 !item.isTransf()                              &&
							 !item.isInDevirt()                            &&
							 !item.isPerdu()                               &&
							 !item.isScann()
						   )
						{
							VarG.scannliste.Add( item.nom ) ;
						}
					}

					ActionsF.transition.setForceCaseVirt_OnOpening( 8 ) ;
					ActionsF.transition.execution() ;
				}
				else
				{
					affErreur() ;
				}

				break ;
			case "lgvirt":
				if ( VarG.debug || VarG.debugBETA )
				{
					// prev holds the last warrior actually created, so DNA checks compare
					// consecutive eligible warriors. For example, if a, b and c are eligible in
					// list order, the checks run (b, a) and then (c, b). Skipped warriors never
					// become prev.
					LyokoGuerrier prev = null ;
					ActionsF.carteVirtuelle.execution( false ) ;

					foreach ( LyokoGuerrier item in LyokoGuerrier.liste )
					{
						// The three named entries are never virtualised by this command; every
						// other eligible warrior spawns at desert point 1.
						if ( item.nom != "franz" && item.nom != "william" && item.nom != "jeremie" )
						{
							Debug.Log( "lgu.nom " + item.nom ) ;

							if ( item.isDisponible() &&
								 !item.isVirt()      &&
								 !item.isFront()     &&
								 !item.isTransf()    &&
								 !item.isInDevirt()  &&
								 !item.isPerdu()     &&
								 !item.isScann()
							   )
							{
								LyokoGuide.create( item.nom, CRDManager.c( "desert", 1 ), 0 ) ;

								if ( prev != null )
								{
									ActionsTransition.checkDnaManip( item.nom, prev.nom ) ;
								}

								prev = item ;
							}
						}
					}
				}
				else
				{
					affErreur() ;
				}

				break ;
		}
	}

	public static void affErreur()
	{
		// The message is looked up by the key "commandFalse" rather than written as literal text.
		MSG.aff( "commandFalse" ) ;
	}
}
