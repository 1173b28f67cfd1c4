using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A battle between Jérémie's side and Xana's side, one per combat window. Turns go round
/// AllBattleGuides: a player's fighter (a LyokoGuerrier with a com card) chooses on its card
/// before its battleTimer runs out, or it defends; every other guide is played by the AI. The VS
/// text opens the battle and calls tourEtape1 at its end; each attack is shown by the same text,
/// which calls tourEtape3 at its end. The battle ends when one side has no fighter left.
/// </summary>
public class CombatScene : MonoBehaviour
{
	public static List<CombatScene> liste = new List<CombatScene>();

	public ActionsCombat actionCombat;
	public Camera camCards;
	public PivotCam camPivotObj;
	public VersusTXT generalTxt;
	public Transform zoneCartes;

	public List<BattleGuide> AllBattleGuides = new List<BattleGuide>();
	/// <summary>
	/// Xana's side, the player's opponents.
	/// </summary>
	public List<BattleGuide> battleG_Opposants = new List<BattleGuide>();
	/// <summary>
	/// Fighters the current guide can aim at, in the order of its com card's target buttons.
	/// </summary>
	public List<LyokoGuide> battleG_potentialEnemyTarget = new List<LyokoGuide>();
	public List<LyokoGuide> battleG_potentialAllyTarget = new List<LyokoGuide>();
	/// <summary>
	/// Guides that joined the running battle; they get turns from the next round.
	/// </summary>
	public List<LyokoGuide> JeremieGuides_rajout = new List<LyokoGuide>();
	public List<LyokoGuide> XanaGuides_rajout = new List<LyokoGuide>();
	public BattleGuide currentBattleGuide;
	/// <summary>
	/// 0 normal, 1 powerful, 2 massive, 3 special, 4 combo, 5 sacrifice (the order of the attacks).
	/// </summary>
	public int typeCombatSelection;

	/// <summary>
	/// 0 no battle, 1 VS opening, 2 choice, 3 attack shown, 4 pause before the next turn.
	/// </summary>
	int etape;
	int indexTour;
	int toursComplets;
	int pause;
	bool tourJoueur;
	bool enResolution;
	LyokoGuide cible;
	bool critique;

	// updateTimersFast runs every 4 frames: a player's turn lasts 200 calls, the AI answers after
	// 20, and 10 pass between two turns.
	const float vitesseTimer = 0.5f;
	const float timerIA = 90f;
	const int pauseTours = 10;

	public static void razAll()
	{
		liste.Clear();
	}

	public static void updateTimersFast()
	{
		foreach (CombatScene cs in liste)
			cs.updateTimers();
	}

	void updateTimers()
	{
		if (etape == 0)
			return;
		foreach (BattleGuide b in AllBattleGuides)
			if (b.doExists())
				b.cg.maj(b.linkedGuide.PV, b.linkedGuide.AP, b.linkedGuide.ModeDefense);
		if (etape == 4)
		{
			if (--pause <= 0)
				tourEtape1();
		}
		else if (etape == 2)
		{
			currentBattleGuide.battleTimer -= vitesseTimer;
			currentBattleGuide.cg.majJauge(currentBattleGuide.battleTimer);
			if (!tourJoueur && currentBattleGuide.battleTimer <= timerIA)
				targetFromIA();
			else if (tourJoueur && currentBattleGuide.battleTimer <= 0)
			{
				// A player who lets the time run out defends until the next turn.
				currentBattleGuide.linkedGuide.ModeDefense = true;
				finTour();
			}
		}
	}

	public void initNewBattle(LyokoGuide executant, LyokoGuide opposant)
	{
		if (!liste.Contains(this))
			liste.Add(this);
		etape = 1;
		indexTour = -1;
		toursComplets = 0;
		actionCombat.graph.battleZone.transform.position = (executant.transform.position + opposant.transform.position) / 2f;
		foreach (LyokoGuide g in new LyokoGuide[] { executant, opposant })
		{
			addBattleGuide(g);
			if (g.isConducteur())
				addBattleGuide(g._currentVehicule);
		}
		generalTxt.linkedCS = this;
		generalTxt.gameObject.SetActive(true);
		generalTxt.anim.Play("versusTXT_start", -1, 0f);
	}

	/// <summary>
	/// With rajout, a guide joining a running battle waits for the next round.
	/// </summary>
	public void addBattleGuide(LyokoGuide lg, bool rajout = false)
	{
		if (etape == 0 || lg.en_combatEnCours)
			return;
		if (rajout && etape != 1)
			(lg.camp == CampEnum.xana ? XanaGuides_rajout : JeremieGuides_rajout).Add(lg);
		else
			ajouterBG(lg);
		lg.engager_combat(this);
	}

	void ajouterBG(LyokoGuide lg)
	{
		BattleGuide bg = AllBattleGuides.Find(b => b.recyclable);
		if (bg == null)
		{
			bg = new BattleGuide();
			bg.cg = Instantiate(GameScene.CGPrefab, Vector3.zero, Quaternion.identity) as CarteGraph;
			bg.cg.transform.SetParent(zoneCartes, false);
			AllBattleGuides.Add(bg);
		}
		bg.linkedGuide = lg;
		bg.nom = lg.nom;
		bg.camp = lg.camp;
		bg.lgType = lg.lgType;
		bg.idUnique = lg.idUnique;
		bg.recyclable = false;
		LyokoGuerrier hero = LyokoGuerrier.getByName(lg.nom);
		bg.startConfusionReste = hero != null && hero.dna_getState() == DnaModes.confusion ? 2 : 0;
		bg.cg.gameObject.SetActive(true);
		bg.cg.setGuide(lg);
		// Cards line up by side: Xana's above, Jérémie's below.
		int rang = AllBattleGuides.FindAll(b => !b.recyclable && b.camp == bg.camp).IndexOf(bg);
		bg.cg.transform.localPosition = new Vector3(rang * 120f, bg.camp == CampEnum.xana ? 160f : -160f, 0f);
		battleG_Opposants = AllBattleGuides.FindAll(b => !b.recyclable && b.camp == CampEnum.xana);
	}

	void recycler(BattleGuide b)
	{
		b.recyclable = true;
		b.nom = string.Empty;
		b.cg.gameObject.SetActive(false);
	}

	/// <summary>
	/// A guide leaves the game (devirtualisation): it leaves this battle, which may end it.
	/// </summary>
	public void fixRemove(LyokoGuide lg)
	{
		JeremieGuides_rajout.Remove(lg);
		XanaGuides_rajout.Remove(lg);
		foreach (BattleGuide b in AllBattleGuides)
		{
			if (b.doExists() && b.linkedGuide == lg)
			{
				recycler(b);
				if (b == currentBattleGuide && (etape == 2 || etape == 3))
					finTour();
			}
		}
		if (etape != 0 && !enResolution && !verifFin() && currentBattleGuide != null && currentBattleGuide.doExists())
			majCibles(currentBattleGuide.linkedGuide);
	}

	void majCibles(LyokoGuide lg)
	{
		battleG_potentialEnemyTarget = LyokoGuide.GetAllFighters_FromIdenticBattle(lg, true);
		battleG_potentialAllyTarget = LyokoGuide.GetAllFighters_FromIdenticBattle(lg, false);
	}

	/// <summary>
	/// Next turn: the next fighter of the round plays. Guides that joined come in at each new
	/// round.
	/// </summary>
	public void tourEtape1()
	{
		if (etape != 1 && etape != 4)
			return;
		if (verifFin())
			return;
		currentBattleGuide = null;
		for (int n = 0; n <= 2 * AllBattleGuides.Count && currentBattleGuide == null; n++)
		{
			if (++indexTour >= AllBattleGuides.Count)
			{
				indexTour = 0;
				toursComplets++;
				integrerRajouts();
			}
			BattleGuide b = AllBattleGuides[indexTour];
			if (b.doExists() && b.lgType != LgTypes.Overv)
				currentBattleGuide = b;
		}
		LyokoGuide lg = currentBattleGuide.linkedGuide;
		currentBattleGuide.battleTimer = 100f;
		lg.ModeDefense = false;
		// Supersmoke lasts one round.
		if (lg.blocageATT == 2)
			lg.blocageATT = 0;
		majCibles(lg);
		// Paralysed, frozen or unconscious: the turn is lost, and the frost melts.
		if (lg.paralysie || lg.blocageATT == 4 || lg.blocageATT == 7)
		{
			if (lg.blocageATT == 4)
				lg.blocageATT = 0;
			finTour();
			return;
		}
		lg.ajouterAP(1);
		LyokoGuerrier hero = LyokoGuerrier.getByName(lg.nom);
		tourJoueur = currentBattleGuide.camp == CampEnum.jeremie && hero != null && !hero.controleXana && currentBattleGuide.startConfusionReste == 0 && lg.hasComCarte();
		etape = 2;
		if (tourJoueur)
			lg.startBattleTurn();
	}

	void integrerRajouts()
	{
		List<LyokoGuide> rajouts = new List<LyokoGuide>(JeremieGuides_rajout);
		rajouts.AddRange(XanaGuides_rajout);
		JeremieGuides_rajout.Clear();
		XanaGuides_rajout.Clear();
		foreach (LyokoGuide g in rajouts)
			if (!g.recyclable && g.currentCombatScene == this)
				ajouterBG(g);
	}

	/// <summary>
	/// The player's choice on the com card: an enemy for a normal or powerful attack, an ally for a
	/// combo or a sacrifice.
	/// </summary>
	public void targetFromComCard(LyokoGuide target, bool isCritical)
	{
		if (etape == 2 && tourJoueur)
			tourEtape2(target, isCritical);
	}

	/// <summary>
	/// A player's massive or special attack needs no target; an AI guide picks its attack and a
	/// target itself.
	/// </summary>
	public void targetFromIA()
	{
		if (etape != 2)
			return;
		if (tourJoueur)
		{
			tourEtape2(null, false);
			return;
		}
		LyokoGuide lg = currentBattleGuide.linkedGuide;
		List<LyokoGuide> pool = new List<LyokoGuide>(battleG_potentialEnemyTarget);
		typeCombatSelection = 0;
		if (currentBattleGuide.startConfusionReste > 0)
		{
			// A confused fighter hits anyone, its allies too.
			currentBattleGuide.startConfusionReste--;
			pool.AddRange(battleG_potentialAllyTarget);
		}
		else
		{
			if (lg.nom == "clone_polymorphe" && lg.AP >= DifficultyManager.getCoutPolymorphage() && pool.Count > 0)
			{
				// The polymorph spends its turn taking the look of one of its enemies.
				lg.AP -= DifficultyManager.getCoutPolymorphage();
				lg.polymorpher(pool[Random.Range(0, pool.Count)].nom);
				finTour();
				return;
			}
			// Xana attacks vehicles too after some complete rounds.
			if (currentBattleGuide.camp == CampEnum.xana && toursComplets >= DifficultyManager.getCompleteTurn_BeforeAtkVehicule())
				foreach (BattleGuide b in AllBattleGuides)
					if (b.doExists() && b.lgType == LgTypes.Overv && b.camp != CampEnum.xana)
						pool.Add(b.linkedGuide);
			if (Random.value < 0.3f)
				lg.verifierAP(1);
		}
		if (pool.Count == 0)
		{
			finTour();
			return;
		}
		tourEtape2(pool[Random.Range(0, pool.Count)], false);
	}

	void tourEtape2(LyokoGuide target, bool isCritical)
	{
		cible = target;
		critique = isCritical;
		currentBattleGuide.linkedGuide.attendsBattleTurn = true;
		currentBattleGuide.linkedGuide.isAttacking = true;
		etape = 3;
		generalTxt.gameObject.SetActive(true);
		generalTxt.anim.Play("versusTXT_attaque", -1, 0f);
	}

	/// <summary>
	/// The attack shown lands.
	/// </summary>
	public void tourEtape3()
	{
		if (etape != 3)
			return;
		enResolution = true;
		appliquer(currentBattleGuide.linkedGuide);
		enResolution = false;
		if (!verifFin())
			finTour();
	}

	void appliquer(LyokoGuide lg)
	{
		int t = typeCombatSelection;
		majCibles(lg);
		List<LyokoGuide> ennemis = battleG_potentialEnemyTarget;
		List<LyokoGuide> touches = new List<LyokoGuide>();
		bool cibleOK = cible != null && !cible.recyclable && cible.currentCombatScene == this;
		float mult = critique ? 2f : 1f;
		// Triplicata: three blows at once.
		if (lg.blocageATT == 6)
		{
			mult *= 3f;
			lg.blocageATT = 0;
		}
		// Massive costs one AP per enemy; a combo is paid by the partner when the fighter cannot.
		if (t == 2)
			lg.AP -= ennemis.Count;
		else if (t == 4 && cibleOK && lg.AP < DifficultyManager.getDifficultyAtk().getAPcost_atkCombo())
			cible.soustraireAP(t);
		else
			lg.soustraireAP(t);
		// Ordinary attacks charge the three gauge attacks by 25; a gauge attack empties its gauge.
		if (t >= 3)
			lg.chargementAtkSCS[t - 3] = 0;
		else
			for (int i = 0; i < 3; i++)
				lg.chargementAtkSCS[i] = Mathf.Min(100, lg.chargementAtkSCS[i] + 25);
		switch (t)
		{
			case 0:
			case 1:
				if (cibleOK)
					frapper(lg, cible, t == 1 ? mult * 2f : mult, touches);
				break;
			case 2:
				foreach (LyokoGuide e in ennemis)
					frapper(lg, e, mult, touches);
				break;
			case 3:
				// William turns to supersmoke, Ulrich splits in three, the others freeze the enemies.
				if (lg.nom == "william")
					lg.blocageATT = 2;
				else if (lg.nom == "ulrich")
					lg.blocageATT = 6;
				else
					foreach (LyokoGuide e in ennemis)
						if (e.blocageATT == 0)
							e.blocageATT = 4;
				break;
			case 4:
				// The combo's monsters are destroyed, the other enemies take a double blow.
				Combo combo = cibleOK ? RefLyokoLife.get(lg.nom).getComboByName(cible.nom) : null;
				foreach (LyokoGuide e in ennemis)
					frapper(lg, e, combo != null && e.nom == combo.nomMonstre ? 1000f : mult * 2f, touches);
				break;
			case 5:
				// The fighter gives all its PV to the ally and falls.
				if (cibleOK)
				{
					cible.PV = Mathf.Min(100, cible.PV + lg.PV);
					lg.recevoirDegats(lg.PV);
					touches.Add(lg);
				}
				break;
		}
		// A LyokoGuerrier with no PV left is devirtualised.
		foreach (LyokoGuide g in touches)
			if (g.PV == 0 && !g.recyclable && g.lgType == LgTypes.LyokoGuerrier && LyokoGuerrier.isLyokoGuerrier(g.nom))
				LyokoGuerrier.getByName(g.nom).setInDevirt(false, false);
	}

	/// <summary>
	/// Damage is 20 × ATT / DEF × mult, halved for a defending guide; supersmoke cannot be hit.
	/// </summary>
	void frapper(LyokoGuide a, LyokoGuide e, float mult, List<LyokoGuide> touches)
	{
		if (e.recyclable || e.blocageATT == 2)
			return;
		float d = 20f * a.ATT / Mathf.Max(e.DEF, 0.5f) * mult;
		if (e.ModeDefense)
			d /= 2f;
		e.recevoirDegats(Mathf.Max(1, (int)d));
		touches.Add(e);
	}

	void finTour()
	{
		currentBattleGuide.linkedGuide.attendsBattleTurn = true;
		currentBattleGuide.linkedGuide.isAttacking = false;
		etape = 4;
		pause = pauseTours;
	}

	/// <summary>
	/// Ends the battle when a side has no fighter left, counting those waiting to join.
	/// </summary>
	bool verifFin()
	{
		int jeremie = 0, xana = 0;
		foreach (BattleGuide b in AllBattleGuides)
			if (b.doExists() && b.lgType != LgTypes.Overv)
			{
				if (b.camp == CampEnum.xana) xana++;
				else if (b.camp == CampEnum.jeremie) jeremie++;
			}
		foreach (LyokoGuide g in JeremieGuides_rajout)
			if (!g.recyclable && g.lgType != LgTypes.Overv) jeremie++;
		foreach (LyokoGuide g in XanaGuides_rajout)
			if (!g.recyclable) xana++;
		if (jeremie > 0 && xana > 0)
			return false;
		finCombat();
		return true;
	}

	void finCombat()
	{
		etape = 0;
		currentBattleGuide = null;
		foreach (BattleGuide b in AllBattleGuides)
		{
			if (b.doExists())
				b.linkedGuide.terminer_combat(b.idUnique);
			recycler(b);
		}
		foreach (LyokoGuide g in JeremieGuides_rajout)
			g.terminer_combat(g.idUnique);
		foreach (LyokoGuide g in XanaGuides_rajout)
			g.terminer_combat(g.idUnique);
		JeremieGuides_rajout.Clear();
		XanaGuides_rajout.Clear();
		generalTxt.gameObject.SetActive(false);
		actionCombat.endCurrentBattle();
	}
}
