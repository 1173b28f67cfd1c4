/*
 * Drives a communication card window bound to one named character. Each instance adds itself to a
 * static list when constructed. Later, changerID gives it a name and finds the matching
 * LyokoGuide, together with the vehicle it drives if it is a driver. The open and close overrides
 * play the annex animations and clear the name once closing ends. updateTimerFromLG refreshes the
 * target, status text, stats and menus while etat is 1 or 2. BTN handles menu clicks two ways:
 * during the guide's battle turn it picks attack type and target, otherwise it sets movement
 * objectives or triggers tower, vehicle and DNA actions.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class ActionsComCarte : ActionsF
{
	// Les Prefab de cette fenetre
	public FComCartePrefab graph;
	/// <summary>
	/// Only written by btnaction3set; deleteAll sets it to false on every registered card.
	/// </summary>
	public bool btnaction3ONOFF;
	/// <summary>
	/// Position of this card in liste at construction; identifier returns it and getByID uses it as
	/// an index.
	/// </summary>
	public int numero;
	/// <summary>
	/// Created by graph.addCG in initialisation, so MAJ_caracsCarte must not run before
	/// initialisation.
	/// </summary>
	private CarteGraph cg;
	/// <summary>
	/// First non-recyclable LyokoGuide whose nom equals this card's nom, found by changerID.
	/// onOpenStarted, BTN and MAJ_caracsCarte read it directly, so a name must be set before they
	/// run.
	/// </summary>
	public LyokoGuide guideCible;
	/// <summary>
	/// The vehicle when guideCible is its driver, otherwise guideCible itself. Objectives, movement
	/// and tower actions go through it, so a driver's commands apply to the vehicle.
	/// </summary>
	public LyokoGuide guideCibleOrVehicle;
	/// <summary>
	/// Tells BTN how to read the index of a secondary-menu click, for example as a place, a guide
	/// in a list, a combo partner or an action.
	/// </summary>
	public SecondaryMenu chosenSMenu;
	/// <summary>
	/// Read by afficherblocTXT and affInfoAttaque; it is not assigned in this class.
	/// </summary>
	public bool inSecondaryMenu;
	
	// Relative à cette app :
	public string nom = string.Empty;
		// listes des pointeurs vers chaque carte:
	public static bool lockGlobal = false;
	/// <summary>
	/// Shared by all cards; set by organiserFenetres and reset to 0 by initialisation and razLock.
	/// </summary>
	public static int mainFenetre = 0;
	/// <summary>
	/// Every constructed card in creation order, so each card's numero equals its index here.
	/// </summary>
	public static List<ActionsComCarte> liste = new List<ActionsComCarte>();
	/// <summary>
	/// Replaced with a new empty list by initialisation, razLock and organiserFenetres.
	/// </summary>
	public static List<ActionsComCarte> ordreCartesLOCK = new List<ActionsComCarte>();
	
	//Les HUD Com
	public static float menuAnimSpeed = .2f;
	
	/// <summary>
	/// All arguments go unchanged to the ActionsF constructor; the card then registers itself.
	/// </summary>
	public ActionsComCarte(string REFfcp = "", float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp , crdX , crdY , Nfenetre , LYOKOCONNECTneed , sizeX , sizeY)
	{
		// Read before registering, so the first card gets 0, the second 1, and so on.
		numero = liste.Count;
		liste.AddMany(this);
	}

	/// <summary>
	/// Binds this card to its prefab, creates the stat display and hands the three menus this card.
	/// It also resets the static lock fields shared by every card.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{	
		//Chercher le lien sur ce prefab
		graph = fenetreGameObject.GetComponent<FComCartePrefab>();
		// Same reset as razLock, done each time any card is initialised.
		lockGlobal = false;
		ordreCartesLOCK = new List<ActionsComCarte>();
		mainFenetre = 0;
		
		// Back-reference from the prefab component to this card.
		graph.af = this;
		
		cg = graph.addCG();
		
		graph.menuPrincipal.initialisation(this);
		graph.menuSecondaire.initialisation(this);
		graph.menuSecondaireD.initialisation(this);
		
		// The info panel starts empty and hidden until affInfoAttaque or affInfoVisual shows it.
		graph.avantages.text = string.Empty;
		graph.infoAttaques.gameObject.SetActive(false);
	}
	

	/// <summary>
	/// Hides the ActionsF method of the same name. It indexes liste directly, so an index outside
	/// 0..Count-1 throws ArgumentOutOfRangeException.
	/// </summary>
	public new static ActionsComCarte getByID(int a)
	{
		return liste[a];
	}

	
	/// <summary>
	/// Acts only for a non-empty name of a warrior who is currently virtualised. It reuses the card
	/// already carrying that name; failing that, it takes the first card whose name is empty.
	/// Example: with card names "", "x", "" and nomLG "y", i = 0 and 1 do not match, and at i = 2
	/// (the last index) the scan picks card 0. It does nothing if liste is empty or no card is
	/// free.
	/// </summary>
	public static void openFor(string nomLG , bool withErrorMessage = true)
	{
		if(nomLG != string.Empty && LyokoGuerrier.isLyokoGuerrier(nomLG))
		{
			if(LyokoGuerrier.getByName(nomLG).isVirt())
			{
				for(int i = 0 ; i < liste.Count ; i++)
				{
					if(nomLG == getByID(i).nom)
					{
						// Setting the same name again rebinds guideCible and the vehicle before
						// the window runs.
						getByID(i).changerID(nomLG);
						getByID(i).execution(withErrorMessage);
						break;
					}
					else if(i == liste.Count - 1)
					{
						// Reached only at the final index, after every card name has been
						// compared.
						foreach(ActionsComCarte ele in liste)
						{
							if(ele.nom == string.Empty)
							{
								ele.changerID(nomLG);
								ele.execution(withErrorMessage);
								// Exits the fallback scan; the outer loop then ends because i was
								// already the last index.
								break;
							}
						}
					}
				}
			}
		}
	}


	public override void onOpenFinished()
	{
		// Restores the annex scale before the open animation plays, then loads the character
		// image.
		graph.annexe.transform.localScale = new Vector3(1,1,1);
		graph.carteanim.gameObject.SetActive(true);
		graph.annexe.anim.Play("annexeCarteOpen");
		
		majImage();
	}

	public override void onCloseStarted()
	{
		// The name is cleared only in onCloseFinished, so the card keeps its bindings while it
		// animates closed.
		graph.annexe.anim.Play("annexeCarteClose");
	}
	
	public void buttonClickedConfirm()
	{
		graph.comGauges.Play("comGaugeAnm");
	}

	public override void onCloseFinished()
	{
		razID();
	}

	/// <summary>
	/// Refreshes the status text and devirtualisation label, then picks the starting menu. Inside a
	/// tower it shows the secondary menu already set to actions; otherwise it shows the primary
	/// menu.
	/// </summary>
	public override void onOpenStarted()
	{
		verifAffichage_blocs();
		
		checkDevirtMortelle();
		
		if(!guideCibleOrVehicle.InTour)
		{
			graph.menuPrincipal.affichage(false);
			graph.menuSecondaire.desaffichage(false);
			graph.menuSecondaireD.desaffichage(false);
		}
		else
		{
			chosenSMenu = SecondaryMenu.actions;
			graph.menuPrincipal.desaffichage(false);
			graph.menuSecondaire.affichage(false);
			graph.menuSecondaireD.desaffichage(false);
		}
	
	}
	
	public void BTNcross(TypeMenu typeM , TypeButtonAction buttonAction)
	{
		// A dismissal from the primary menu clears the current objective. A dismissal of
		// sendVisual closes the shared visual window.
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardDismiss);
		
		if(typeM == TypeMenu.primaire)
		{	
			guideCibleOrVehicle.deleteObjectif();
		}
		if(buttonAction == TypeButtonAction.sendVisual)
		{
			ActionsF.visuelUHD.fermer();
		}
	}
	
	//Fonction du choix dans un des menus
	public void BTN(TypeMenu typeM , int index , TypeButtonAction buttonAction , bool isCritical)
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardConfirm);
		
		// The battle branch runs only while the guide is in combat and not waiting for its turn.
		// Otherwise the click is handled as navigation.
		if(guideCible.en_combatEnCours && !guideCible.attendsBattleTurn)
		{
		//AFficher le choix d'attaque
			if(typeM == TypeMenu.primaire)
			{
				// A greyed button only shows a message: a charge shortfall when greyedCharge is
				// set, an AP shortfall otherwise.
				if(graph.menuPrincipal.btnList[index].greyed)
				{
					if(graph.menuPrincipal.btnList[index].greyedCharge)
					{
						MSG.aff("manqueChargement" , MSGcolor.grey);
					}
					else
					{
						MSG.aff("manqueAP" , MSGcolor.grey);
					}
				}
				else
				{
					// The index becomes typeCombatSelection directly (0 to 5). Indices 2 and 3
					// choose a target through targetFromIA at once. Indices 0 and 1 open the enemy
					// list, 4 opens the combo list and 5 opens the ally list. Any other index does
					// nothing.
					switch (index)
					{
						//Normal
						case 0:
						{
							chosenSMenu = SecondaryMenu.cibleEnnemis;
							guideCible.currentCombatScene.typeCombatSelection = 0;
							graph.menuPrincipal.desaffichage(true);
							graph.menuSecondaire.affichage(true);
						}
						break;
						//Fort
						case 1:
						{
							chosenSMenu = SecondaryMenu.cibleEnnemis;
							guideCible.currentCombatScene.typeCombatSelection = 1;
							graph.menuPrincipal.desaffichage(true);
							graph.menuSecondaire.affichage(true);
						}
						break;
						//Defense
						case 2:
						{
							guideCible.currentCombatScene.typeCombatSelection = 2;
							guideCible.currentCombatScene.targetFromIA();
						}
						break;
						//Soigner
						case 3:
						{
							guideCible.currentCombatScene.typeCombatSelection = 3;
							guideCible.currentCombatScene.targetFromIA();
						}
						break;
						//Combo
						case 4:
						{
							guideCible.currentCombatScene.typeCombatSelection = 4;
							chosenSMenu = SecondaryMenu.combo;
							graph.menuPrincipal.desaffichage(true);
							graph.menuSecondaire.affichage(true);
						}
						break;
						//Special
						case 5:
						{
							guideCible.currentCombatScene.typeCombatSelection = 5;
							chosenSMenu = SecondaryMenu.cibleAllies;
							graph.menuPrincipal.desaffichage(true);
							graph.menuSecondaire.affichage(true);
						}
						break;
					}
				}
			}
			//Choix de la cible du combat
			else if(typeM == TypeMenu.secondaire)
			{
				if(graph.menuSecondaire.btnList[index].greyed)
				{
					MSG.aff("manqueAP" , MSGcolor.grey);
				}
				else
				{
					// The index selects from the battle's potential target arrays. An enemy choice
					// or a combo choice passes isCritical; an ally choice always passes false.
					switch (chosenSMenu)
					{
						case SecondaryMenu.cibleAllies:
						case SecondaryMenu.cibleEnnemis:
						{
							if(chosenSMenu == SecondaryMenu.cibleEnnemis)
							{
								guideCible.currentCombatScene.targetFromComCard(guideCible.currentCombatScene.battleG_potentialEnemyTarget[index], isCritical);
							}
							else
							{
								guideCible.currentCombatScene.targetFromComCard(guideCible.currentCombatScene.battleG_potentialAllyTarget[index], false);
							}
						}
							
							break;
						case SecondaryMenu.combo:
						{
							guideCible.currentCombatScene.targetFromComCard(guideCible.currentCombatScene.battleG_potentialAllyTarget[index], isCritical);
						}
							break;
					}
				}
			}
		}
		else
		{
			if(typeM == TypeMenu.primaire)
			{
				// A passenger can only dismount, and a driver of a vehicle without gravity can
				// only resurface. Both skip menu navigation.
				if(guideCible.isPassager())
				{
					if(buttonAction == TypeButtonAction.descendreOverV)
					{
						guideCible.descendre_vehicule(false);
					}
				}
				else if(guideCible.isConducteur() && !guideCibleOrVehicle.rvoController.gravity)
				{
					if(buttonAction == TypeButtonAction.remonterSurface)
					{
						guideCibleOrVehicle.remonter_surface(false);
					}
				}
				else
				{
					// Hides the primary menu before one of the secondary menus is shown.
					graph.menuPrincipal.desaffichage(true);
				
					switch (index)
					{
						//Destination (Emplacement)
						case 0:
						{
							// Places use menuSecondaireD; every other list uses menuSecondaire.
							chosenSMenu = SecondaryMenu.emplacement;
							graph.menuSecondaireD.affichage(true);
						}
						break;
						//LyokoGuerriers
						case 1:
						{
							chosenSMenu = SecondaryMenu.lyokowarriors;
							graph.menuSecondaire.affichage(true);
						}
						break;
						//Monstres
						case 2:
						{
							chosenSMenu = SecondaryMenu.monsters;
							graph.menuSecondaire.affichage(true);
						}
						break;
						//Vehicules
						case 3:
						{
							chosenSMenu = SecondaryMenu.overvehicules;
							graph.menuSecondaire.affichage(true);
						}
						break;
						//Strategies
						case 4:
						{
							if(GameScene.strategiesAvailable)
							{
								chosenSMenu = SecondaryMenu.strategies;
								graph.menuSecondaire.affichage(true);
							}
						}
						break;
						//Actions
						case 5:
						{
							chosenSMenu = SecondaryMenu.actions;
							graph.menuSecondaire.affichage(true);
						}
						break;
					}
				}
			}
			
			// Runs after the primary block, so secondary clicks are handled the same way whichever
			// menu they come from.
			if(typeM == TypeMenu.secondaire || typeM == TypeMenu.secondaireD)
			{
				switch (chosenSMenu)
				{
					case SecondaryMenu.emplacement:
					{
						// The index points into the current territory's listeEmplacements.
						guideCibleOrVehicle.setObjectif(guideCibleOrVehicle.getTerritoire().listeEmplacements[index], false);
					}
					break;

					case SecondaryMenu.lyokowarriors:
					case SecondaryMenu.monsters:
					case SecondaryMenu.overvehicules:
					{
						// Warriors and monsters are gathered relative to guideCible, vehicles
						// relative to guideCibleOrVehicle; the index is used directly on the
						// chosen list.
						List<LyokoGuide> listeAObserver = new List<LyokoGuide>();

						if(chosenSMenu == SecondaryMenu.lyokowarriors)
						{
							listeAObserver = LyokoGuide.GetAllLgIn(guideCibleOrVehicle.getTerritoire(),LgTypes.LyokoGuerrier , guideCible, true);
						}
						else if(chosenSMenu == SecondaryMenu.monsters)
						{
							listeAObserver = LyokoGuide.GetAllLgIn(guideCibleOrVehicle.getTerritoire(), LgTypes.Monstre , guideCible, false);
						}
						else
						{
							listeAObserver = LyokoGuide.GetAllLgIn(guideCibleOrVehicle.getTerritoire(),LgTypes.Overv , guideCibleOrVehicle, true);
						}
						
						// For a nested target, reachability is tested on its container. A target
						// outside a transporter and a tower is unreachable while its fall timer
						// runs or its gravity is off. The break then leaves the switch without
						// setting an objective, but quitMenuSecondaire below still runs.
						if(listeAObserver[index].nestedIN != null)
						{
							if(!listeAObserver[index].nestedIN.inTransporteur && !listeAObserver[index].nestedIN.InTour)
							{
								if(listeAObserver[index].nestedIN.T_chute.IsRunning() || !listeAObserver[index].nestedIN.rvoController.gravity)
								{
									MSG.aff("targetUnreacheable" , MSGcolor.grey);
									break;
								}
							}
							guideCibleOrVehicle.setObjectif(listeAObserver[index], false);
						}
						else
						{
							if(!listeAObserver[index].inTransporteur && !listeAObserver[index].InTour)
							{
								if(listeAObserver[index].T_chute.IsRunning()  || !listeAObserver[index].rvoController.gravity)
								{
									MSG.aff("targetUnreacheable" , MSGcolor.grey);
									break;
								}
							}
							guideCibleOrVehicle.setObjectif(listeAObserver[index], false);
						}
					}
					break;

					case SecondaryMenu.actions:
					{
						switch (buttonAction)
						{
							case TypeButtonAction.stopFollow:
							{
								// A null objective stops following.
								guideCibleOrVehicle.setObjectif(null, false);
							}
							break;

							case TypeButtonAction.DNA_CancelOperation:
							{
								LyokoGuerrier.getByName(guideCible.nom).dna_cancelOperations(true);
							}
							break;
							case TypeButtonAction.retrieveData_Cancel:
							{
								guideCible.isRetrievingData = false;
							}
							break;

							case TypeButtonAction.entrerTour:
							{
								guideCibleOrVehicle.entrer_tour(false, true, false);
							}
							break;
				
							case TypeButtonAction.sortirTour:
							{
								guideCibleOrVehicle.sortir_tour(false, true);
							}
							break;
				
							case TypeButtonAction.descendreTour:
							{
								guideCibleOrVehicle.descendre_tour(false);
							}
							break;
				
							case TypeButtonAction.monterTour:
							{
								guideCibleOrVehicle.monter_tour(false);
							}
							break;
				
							case TypeButtonAction.changeSector:
							{
								guideCibleOrVehicle.changerTerritoire(false, true, false);
							}
							break;

							case TypeButtonAction.retrieveData:
							{
								guideCible.agirTour(ActionTour.retrieveData);
							}
							break;

							case TypeButtonAction.codeLyoko:
							{
								guideCible.agirTour(ActionTour.codeLyoko);
							}
							break;
				
							case TypeButtonAction.codeEarth:
							{
								guideCible.agirTour(ActionTour.codeEarth);
							}
							break;
				
							case TypeButtonAction.analyzeDNA:
							{
								// The guide dismounts before the DNA analysis starts.
								guideCible.descendre_vehicule(true);
								LyokoGuerrier.getByName(guideCible.nom).dna_doAnalyze();
							}
							break;
							case TypeButtonAction.repairDNA:
							case TypeButtonAction.repairEarthCode:
							{
								// The guide dismounts only when the repair ready state was
								// accepted; the exchange case below works the same way.
								if(LyokoGuerrier.getByName(guideCible.nom).dnaEC_trySetReadyRepairing(true))
								{
									guideCible.descendre_vehicule(true);
								}
							}
							break;
				
							case TypeButtonAction.exchangeDNA:
							{
								if(LyokoGuerrier.getByName(guideCible.nom).dna_trySetReadyExchange())
								{
									guideCible.descendre_vehicule(true);
								}
							}
							break;
							
							case TypeButtonAction.monterOverV:
							{
								List<LyokoGuide> listeLGOver = guideCibleOrVehicle.GetAllLgProx(LgTypes.Overv);
								
								if(guideCibleOrVehicle.hasTowerProximity())
								{
									// Example: with a tower nearby, a click on index 2 picks
									// listeLGOver[1].
									index -= 1; //si une tour à été affichée, le n-1 overv a afficher
								}
								// The vehicle becomes the objective and movement stops before
								// boarding is requested.
								guideCibleOrVehicle.setObjectif(listeLGOver[index], false);
								guideCibleOrVehicle.stopMove(true);
								guideCible.monter_vehicule();
							}
							break;
														
							case TypeButtonAction.descendreOverV:
							{
								guideCible.descendre_vehicule(false);
							}
							break;
							case TypeButtonAction.sendVisual:
							{
								ActionsF.visuelUHD.tryToOpen();
							}
							break;
						}
					}
					break;
				}

				// Inside a tower the secondary actions menu stays open; elsewhere the card returns
				// to the primary menu.
				if(!guideCibleOrVehicle.InTour)
				{
					quitMenuSecondaire();
				}

			}
		
		}

	}
	
	
	public void quitMenuSecondaire()
	{
		graph.menuSecondaire.desaffichage(true);
		graph.menuSecondaireD.desaffichage(true);
		graph.menuPrincipal.affichage(true);
	}
	
	/// <summary>
	/// Clears the static lock state shared by all cards, the same reset initialisation does.
	/// </summary>
	public static void razLock()
	{
		lockGlobal = false;
		ordreCartesLOCK = new List<ActionsComCarte>();
		mainFenetre = 0;
	}
	
	//Son
	public void faireSon()
	{
		
	}
	
	/// <summary>
	/// Sets lockGlobal, empties ordreCartesLOCK and makes new_main_fenetre the main window. When
	/// asked, it shows the regroup message.
	/// </summary>
	public static void organiserFenetres(int new_main_fenetre = 0 , bool displayMessage = false)
	{
		if(!lockGlobal)
		{
			lockGlobal = true;
		}
		
		ordreCartesLOCK = new List<ActionsComCarte>();
		mainFenetre = new_main_fenetre;
		
		for(int i = 0 ; i < liste.Count ; i++)
		{
		}
		
		for(int i = ordreCartesLOCK.Count - 1; i >= 0 ; i--)
		{
			if(i >= 0)
			{
			}
		}
		
		if(displayMessage)
		{
			MSG.aff("rassemblementAC" , MSGcolor.blue);
		}
	}
	
	
	
	/// <summary>
	/// Supprime la fonction visuelle du bouton action3 sur toutes les cartes
	/// </summary>
	public static void deleteAll()
	{
		// Applies btnaction3set(false) to every card in liste.
		foreach(ActionsComCarte ele in liste)
		{
			ele.btnaction3set(false);
		}
	}

	/// <summary>
	/// Maj la jauge.
	/// </summary>
	public void majTimerJauge()
	{
		// Acting in battle shows the current battle guide's timer; waiting for a turn shows a full
		// 100. Outside combat it shows the super speed gauge.
		if(guideCible.en_combatEnCours)
		{
			if(!guideCible.attendsBattleTurn)
			{
				graph.carteanim.majJauge(guideCible.getCurrentBattle().currentBattleGuide.battleTimer);	
			}
			else
			{
				graph.carteanim.majJauge(100);
			}
		}
		else
		{
			graph.carteanim.majJauge(guideCible.getSuperVitesseJauge());
		}
	}
	
	public void AFFbattleMenu()
	{
		graph.menuPrincipal.affichage(false);
	}
	
	/// <summary>
	/// Puts text in the status block and rearranges the menus around it. The reduced layout sits at
	/// y -61 with height 143, the normal one at y -46 with height 172. The current y tells which
	/// layout is applied, so the rect is rewritten only on a change.
	/// </summary>
	public void afficherblocTXT(string g = "" , bool reduced = false , bool keepMenuSecondaire = false)
	{
		graph.blocTXT.text = g;
		
		if(reduced) // affich reduit
		{
			if(graph.bloc.localPosition.y != -61)
			{
				graph.bloc.localPosition = new Vector2(-181 , -61);
				graph.bloc.sizeDelta = new Vector2(209.7f , 143);
			}
		}
		else // affich normale
		{
			if(graph.bloc.localPosition.y != -46)
			{
				graph.bloc.localPosition = new Vector2(-181 , -46);
				graph.bloc.sizeDelta = new Vector2(209.7f , 172);
			}
		}
		
		if(!graph.bloc.gameObject.activeSelf)
		{
			graph.bloc.gameObject.SetActive(true);
		}
		// Passengers keep the primary menu. With keepMenuSecondaire the secondary menu is shown
		// only while inSecondaryMenu is false; menuSecondaireD is always hidden.
		if(!guideCible.isPassager())
		{
			graph.menuPrincipal.desaffichage(false);
		}
		if(!keepMenuSecondaire)
		{
			graph.menuSecondaire.desaffichage(false);
		}
		else
		{
			if(!inSecondaryMenu)
			{
				graph.menuSecondaire.affichage(false);
			}
		}
		graph.menuSecondaireD.desaffichage(false);
	}
	
	/// <summary>
	/// Works only for warriors, choosing one status text by priority: falling, then attacking, then
	/// transition, then the warrior's states in order. An earlier match wins, so a paralysed
	/// warrior waiting for devirtualisation only shows the waiting text.
	/// </summary>
	public void verifAffichage_blocs()
	{
		if(guideCible != null)
		{
			if(guideCible.lgType == LgTypes.LyokoGuerrier)
			{
				LyokoGuerrier myLG = LyokoGuerrier.getByName(guideCible.nom);
				
				graph.carteanim.MAJ_modificateur(guideCible.blocageATT);
				
				if(guideCible.enChute)
				{
					afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocChute"));
					// Falling switches to the alert symbol at animator speed 8. Only the final
					// branch restores the audio symbol and speed 1, so the attack and transition
					// branches leave the symbol as it was.
					graph.symbole.GetComponent<Image>().sprite = graph.symbAlerte;
					graph.symbole.GetComponent<Animator>().speed = 8;
				}
				else if(guideCible.en_combatEnCours && guideCible.isAttacking)
				{
					// The attack name is looked up with this card's nom, using typeCombatSelection
					// as the index.
					afficherblocTXT(MSG.getWord("verbeutilise") +" "+ RefLyokoLife.get(nom).attaquesListe[guideCible.currentCombatScene.typeCombatSelection]);
				}
				else if(guideCibleOrVehicle.isInTransition())
				{
					afficherblocTXT(" ... ");
				}
				else
				
				// pas tombé et n'est pas en train d'attaquer :
				{
					graph.symbole.GetComponent<Image>().sprite = graph.symbAudio;
					graph.symbole.GetComponent<Animator>().speed = 1;

					if(myLG.attendsDevirt_mission)
					{
						afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocAttendsDevirt"));
					}
					else if(myLG.isInconscient())
					{
						afficherblocTXT(myLG.getInconscientMSG());
					}
					else if(myLG.isInTransporteur())
					{
						afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocTransporteur"));
					}
					else if(myLG.controleXana)
					{
						afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocXanaControl"));
	
					}
					else if(guideCible.paralysie) // leger malus paralysie ON
					{
						afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocParalysie"));
					}
					else if(myLG.dna_exchangeReady && myLG.dna_getState() != DnaModes.exchange)
					{
						// DNA and data states use the reduced block and keep the secondary menu
						// visible.
						afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocWaitExchangeDNA") , true , true);
					}
					else if(myLG.dna_repairReady)
					{
						if(myLG.dna_isRepairing)
						{
							afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocRepairsDNA") , true , true);
						}
						else
						{
							afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocWaitForOtherLG_DNA") , true , true);
						}
					}
					else if(guideCible.isRetrievingData)
					{
						afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocRetrieveData") , true , true);
					}
					else if(myLG.dna_getState() == DnaModes.exchange)
					{
						afficherblocTXT(guideCible.nom + " " + MSG.getWord("blocExchangeDNA") , true , true);
					}
					else if(guideCible.en_combatEnCours || guideCibleOrVehicle.en_combatEnCours)
					{
						// Confusion text appears only if a non-recyclable battle guide with this
						// name still has startConfusionReste above 0. Otherwise it falls through
						// to the turn and blocking texts.
						bool confusionAffichee = false;
						
						if(myLG.dna_getState() == DnaModes.confusion)
						{
							foreach(BattleGuide BGii in guideCible.getCurrentBattle().AllBattleGuides)
							{
								if(!BGii.recyclable && BGii.nom == myLG.nom && BGii.startConfusionReste > 0)
								{
									afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocConfusion"));
									confusionAffichee = true;
									break;
								}
							}
						}
						
						if(!confusionAffichee)
						{
							if(guideCible.attendsBattleTurn)
							{
								afficherblocTXT(guideCible.nom +" "+ MSG.getWord("attenteTour"));
							}
							else if(guideCible.blocageATT == 2)
							{
								afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocSuperSmoke"));
							}
							else if(guideCible.blocageATT == 4)
							{
								afficherblocTXT(guideCible.nom +" "+ MSG.getWord("blocGel"));
							}
							else
							{
								graph.bloc.gameObject.SetActive(false);
							}
						}
					}
					else
					{
						if((guideCible.isPassager() || guideCibleOrVehicle.isPassager()) && !guideCible.en_combatEnCours && !guideCible.attendsBattleTurn)
						{
							// The driver is shown as the first entry of the vehicle action's
							// utilisateurListe.
							afficherblocTXT(MSG.getWord("blocPassagerSur")
							+" "+ guideCible._currentVehicule.nom 
							+"\n -" 
							+ MSG.getWord("blocConduitPar")
							+" "
							+ guideCible._currentVehiculeAction.utilisateurListe[0] 
							, true);
						}
						else if(guideCibleOrVehicle.objectif != null && guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide && guideCibleOrVehicle.InTour)
						{
							// Following a guide while inside a tower forces the actions menu and a
							// notice.
							chosenSMenu = SecondaryMenu.actions;
							afficherblocTXT(MSG.getWord("noTowerActionOnFollow") , true , true);	
						}
						else if(graph.bloc.gameObject.activeSelf)
						{
							if(guideCibleOrVehicle.InTour)
							{
								graph.menuSecondaire.affichage(false); //remonter le menuSecondaire au début en jeu normal		
							}
							else
							{
								graph.menuPrincipal.affichage(false); //remonter le menuPrincipal au début en jeu normal							
							}
							graph.bloc.gameObject.SetActive(false);
						}
					}
				}
			}
		}
	}
	
	
	public void updateTimerFromLG()
	{
		if(guideCible)
		{
			// Runs only while etat is 1 or 2. It recomputes guideCibleOrVehicle on each call
			// because driver status can change between updates.
			if(etat == 1 || etat == 2)
			{ 
				if(guideCible.isConducteur())
				{
					guideCibleOrVehicle = guideCible._currentVehicule;
				}
				else
				{
					guideCibleOrVehicle = guideCible;
				}

				verifAffichage_blocs( );
				MAJ_caracsCarte();
				
				graph.menuPrincipal.textUpdate();
				graph.menuSecondaire.textUpdate();
				graph.menuSecondaireD.textUpdate();
			}
		}
	}

	

	/// <summary>
	/// Change l'identifiant de cette carte. Permet au script d'aller chercher les informations dans le RefLyokoLife correspondant au lyokoguerrier avec cet identifiant
	/// </summary>
	/// <param name="a">Le nom du lyokoguerrier.</param>
	public void changerID(string a)
	{
		// The name is set first so majImage and the GameObject name (FComCard_ followed by the
		// name) use it. If no guide matches, guideCible and guideCibleOrVehicle keep their
		// previous values.
		nom = a;
		
		fGameObject.name = "FComCard_"+nom;
		
		majImage();
		
		foreach(LyokoGuide ele in LyokoGuide.liste)
		{

			if(!ele.recyclable && ele.nom == nom)
			{
				guideCible = ele;
				if(guideCible.isConducteur())
				{
					guideCibleOrVehicle = guideCible._currentVehicule;
				}
				else
				{
					guideCibleOrVehicle = guideCible;
				}
				break;
			}
		}
		
		UpdateName();
	}

	
	
	public void majImage()
	{
		//Défini l'image de fond avec le LG de l'image.
		graph.carteanim.setLGref(LyokoGuerrier.getByName(nom));
	}

	/// <summary>
	/// Réinitialise l'identifiant de cette carte. Lance la fonction d'affichage de la vue Gris (sans LG dans la carte)
	/// </summary>
	public void razID()
	{
		// Only the name and the image are reset; guideCible and guideCibleOrVehicle keep their
		// last values.
		nom = string.Empty;
		UpdateName();
		graph.carteanim.raz();
	}
	
	
	public void débloquer()
	{
		if(nom == "aelita")
		{
			
		}
	}
	
	public void bloquer()
	{
		if(nom == "aelita")
		{
			
		}
	}
	

	//Permets d'informer la jauge de l'avancée de l'attaque spéciale
	public void jaugeAttaqueSpeciale_MAJ()
	{
		
	}

	

	/// <summary>
	/// Shows a looked-up word in the info panel and hides the audio symbol and gauges; desaffInfo
	/// reverses this.
	/// </summary>
	public void affInfoVisual (string txt)
	{
		//Affiche
		graph.infoAttaques.gameObject.SetActive(true);
		graph.infoAttaques.text = MSG.getWord(txt);

		graph.symbAudioObj.SetActive(false);
		graph.comGaugesObj.SetActive(false);
	}

	public void affInfoAttaque(int idAttaque)
	{
		// In the combo menu the index selects a fighter from the same battle, and the text is the
		// combo description named by that fighter. Otherwise it is the attack description at that
		// index.
		if(inSecondaryMenu == true && chosenSMenu == SecondaryMenu.combo)
		{
			List<LyokoGuide> listeCombi = new List<LyokoGuide>();
			
			listeCombi = LyokoGuide.GetAllFighters_FromIdenticBattle(guideCibleOrVehicle, false);
			
			// Guards against an empty list or an index past its end, which would otherwise throw.
			if(listeCombi.Count > 0 && idAttaque < listeCombi.Count && listeCombi[idAttaque].nom != null)
			{
				graph.infoAttaques.text = RefLyokoLife.get(nom).getComboByName(listeCombi[idAttaque].nom).descr;
			}
			else
			{
				graph.infoAttaques.text = string.Empty;
			}
		}
		else
		{
			if(RefLyokoLife.get(nom).attaquesListeDESCR[idAttaque] != null)
			{
				graph.infoAttaques.text = RefLyokoLife.get(nom).attaquesListeDESCR[idAttaque];
			}
			else
			{
				graph.infoAttaques.text = string.Empty;
			}
		}
		
		//Affiche
		if(graph.infoAttaques.text != string.Empty)
		{
			graph.infoAttaques.gameObject.SetActive(true);

			graph.symbAudioObj.SetActive(false);
			graph.comGaugesObj.SetActive(false);
		}

	}

	/// <summary>
	/// Hides the info panel and shows the audio symbol and gauges again.
	/// </summary>
	public void desaffInfo()
	{
		graph.infoAttaques.gameObject.SetActive(false);

		graph.symbAudioObj.SetActive(true);
		graph.comGaugesObj.SetActive(true);
	}


	public void MAJchute(int milisecondeAvChute , int secondeAvChute)
	{
	}

	public void btnaction3set(bool a)
	{
		btnaction3ONOFF = a;
	}

	public void checkDevirtMortelle()
	{
		if(guideCible.nom != string.Empty)
		{
			LyokoGuerrier myLg = LyokoGuerrier.getByName(guideCible.nom);
			
			// For the one warrior name tested here, when Earth code is mandatory and the DNA state
			// is lyoko, the label shows a distinct text and colour. Otherwise the colour is OFF in
			// the lyoko state and ON in any other state.
			if(myLg.nom == "aelita" && LyokoGuerrier.codeTerreObligatoire && myLg.dna_getState() == DnaModes.lyoko)
			{
				graph.devirtMortelle.text = MSG.getWord("devMortelle1");
				graph.devirtMortelle.color = graph.devMortelleColorEarthCodeNeeded;
			}
			else
			{
				graph.devirtMortelle.text = MSG.getWord("devMortelle");
				if(myLg.dna_getState() == DnaModes.lyoko)
				{
					graph.devirtMortelle.color = graph.devMortelleColorOFF;
				}
				else
				{
					graph.devirtMortelle.color = graph.devMortelleColorON;
				}
			}		
		}
	}

	public void MAJ_caracsCarte()
	{

		// Pushes PV, AP and defense mode to the stat display, then refreshes the gauge.
		cg.maj(guideCible.PV  , guideCible.AP , guideCible.ModeDefense);
		
		majTimerJauge();
	}
	
	// Animation de perte et regain
	
	public void AnimpertePV()
	{
		graph.carteanim.pertePV.SetActive(true);
	}
	
	public void AnimperteAP()
	{
	}
	
	public void AnimregainPV()
	{
		graph.carteanim.regainPV.SetActive(true);
	}
	
	public void AnimregainAP()
	{
		graph.carteanim.regainAP.SetActive(true);
	}

	public static int identifier(string a)
	{
		// Returns the numero of the first card with that name, or 999 when none matches. An empty
		// name matches the first unnamed card.
		int b = 999;
		foreach(ActionsComCarte ele in liste)
		{
			if(a == ele.nom)
			{
				b = ele.numero;
				break;
			}
		}
		
		return b;
	}
}
