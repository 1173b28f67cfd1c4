/*
 * Runs the code console window. It is configured once for either the rvlp or the lyoko procedure,
 * then steps through its work by appending text to textToAdd and restarting the graph's routine.
 * configurer locks the configuration and opens the window. startingCodeIntro, part2 and part3 move
 * the matching procedure's etape from 1 to 3, but only the rvlp path does anything in part3, where
 * the rvlp window is opened and the console closes itself. Closing the console early rolls back
 * the procedure's step, and onCloseFinished clears the configuration so configurer works again.
 */
using UnityEngine;
using System.Collections.Generic;

public class ActionsConsoleCode : ActionsF
{
	public FConsoleCodePrefab graph;
	public ConfigConsoleType configConsole = ConfigConsoleType.nothing;
	public string textToAdd;
	public List<ActionsF> etapes = new List<ActionsF>();

	//INIT
	public ActionsConsoleCode(string REFfcp="", float crdX=0, float crdY=0, string Nfenetre="unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	: base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {

	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		//INSIDE
		graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
		etapes.AddMany(ActionsF.rvlp, ActionsF.inhibiteurs);
	}

	public void configurer(ConfigConsoleType nnew = ConfigConsoleType.nothing)
	{

		// Only one configuration at a time: while configConsole is anything but nothing, a new
		// request is refused and raises the configConsoleCodeImpo anomaly instead of reopening the
		// window.
		if (configConsole == ConfigConsoleType.nothing) {
			configConsole = nnew;
			ouvrir ();
		}
		else {
			MSG.aff ("configImpossible", MSGcolor.grey);
			ActionsAnomalie.executionMultiple ("configConsoleCodeImpo");
		}
	}

	//PUBLIC FUNCTIONS
	public override void onOpenStarted()
	{
		// Starting the clip at time 0 with speed 0 freezes it on its first frame until
		// onOpenFinished sets the speed back to 1.
		graph.mainAnm.Play("ConsoleCodeAnm", -1, 0f);
		graph.mainAnm.speed = 0f;
		// Assigning rather than appending discards any text left from an earlier session; each
		// later step adds to this string.
		textToAdd = "initConsoleCode********************************************CONSOLE CODE INITIALIZATION. Activating main protocols Alpha 9 - Beta 6 - Gamma 7 // access.************.main system online and ready*********all system enabled********.******************************";
	}

	public void startingCodeIntro() {
		Debug.Log ("startingCodeIntro()");
		if (configConsole == ConfigConsoleType.rvlp) {
			textToAdd += ("*************************************loadfile**************************************.parameters :.FIXNUM = 9 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.].#**************************************.*************************.*******.#only before timeline activity.************");
			textToAdd += ("Chemical Memory Saving Configuration enabled");
			GameScene.gProcedures.rvlp.initialiser ();
		} else if (configConsole == ConfigConsoleType.lyoko) {
			textToAdd += ("***********************************lyokocreation_system****************************************.parameters :.FIXNUM = 2 # TRY CATCH QUANTUM FILES.INHIBITORS = 1000 # start crack inhib.7.towers.lyoko.# crack 895 - parse all data blocks # fix lyokosystem towers.start memory saving 1 # tower code.void connu (trytest)[.if self.activity < 22.try fix().else if self.activity = 100.continue().end.].#*************************************************************************************************************************.                    #use Aelita K-Keys.#*************************************************************************************************************************.parameters :.FIXNUM = 2 # TRY CATCH QUANTUM FILES.INHIBITORS = 1000 # start crack inhib.7.towers.lyoko.# crack 895 - parse all data blocks # fix lyokosystem towers.start tower access 1 # tower codes");
			textToAdd += ("lyoko creation config :");
			textToAdd += ("_____________sector ? :.");
		}
		// Step 1 marks the procedure as started; onCloseStarted reads etape to decide whether
		// closing must roll it back.
		if (configConsole == ConfigConsoleType.rvlp) { ActionsF.rvlp.etape = 1; }
		else if (configConsole == ConfigConsoleType.lyoko) { ActionsF.creationLyoko.etape = 1; }
		graph.startCR();
	}


	public override void onOpenFinished()
	{
		graph.mainAnm.speed = 1f;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
	}


	public override void onCloseStarted()
	{
		// An rvlp run is stopped only at steps 1 or 2. At step 3, part3 has already finished the
		// procedure and opened the rvlp window, so that state is kept. For lyoko, any started step
		// is reset to 0.
		if (configConsole == ConfigConsoleType.rvlp && ActionsF.rvlp.etape >= 1 && ActionsF.rvlp.etape < 3) {
			GameScene.gProcedures.rvlp.stopper(true);
			ActionsF.rvlp.etape = 0;
		} else if (configConsole == ConfigConsoleType.lyoko && ActionsF.creationLyoko.etape >= 1) {
			ActionsF.creationLyoko.etape = 0;
		}
	}

	public override void onCloseFinished()
	{
		graph.stopCR();
		// Clearing the configuration through the shared ActionsF.consoleCode instance lets
		// configurer accept a new one next time.
		ActionsF.consoleCode.configConsole = ConfigConsoleType.nothing;
	}

	public void part2()
	{
		// Second step, which moves etape to 2; with no matching configuration only startCR runs.
		if (configConsole == ConfigConsoleType.rvlp) {
			textToAdd += ("..************************************************loadfile*****************************************************._parameters : Time Configure - Seconds.FIXNUM = 00 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.]..#**********************************************************************************************************************.  SET TIME - SECONDS (MINIMUM : 5 , MAXIMUM 99)");
			textToAdd += (".start memory saving 1.loading new sequence code");
			ActionsF.rvlp.etape = 2;
		}else if (configConsole == ConfigConsoleType.lyoko) {
			textToAdd += (".************************************************loadfile********************************************************._parameters :.FIXNUM = 0 to 99 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving data 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.]..#**********************************************************************************************************************.                    #only before timeline activity.#********************************************************************************************************************.parameters :.FIXNUM = 9 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko");
			textToAdd += ("____________creation lyoko procedure...enabled");
			ActionsF.creationLyoko.etape = 2;
		}

		graph.startCR();
	}

	public void part3()
	{
		if (configConsole == ConfigConsoleType.rvlp) {
			textToAdd += (".********************************************ending*************************************************.config OK. Ending Procedure.Opening New Window.____Done");
			// The rvlp window is opened and given its graph's seconds before etape becomes 3.
			// Because etape is already 3 when fermer is called, onCloseStarted's step 1 to 2
			// rollback check no longer matches.
			ActionsF.rvlp.ouvrir ();
			ActionsF.rvlp.gestionRetour(false, ActionsF.rvlp.graph.secondes);
			ActionsF.rvlp.etape = 3;
			GameScene.gProcedures.rvlp.terminer(true);
			graph.mainAnm.Play("ConsoleCodeAnm", -1, 0f);
			fermer();
		}
		// This runs for every configuration, including after the rvlp branch has asked the console
		// to close.
		graph.startCR();
	}

	public void MSGchanger()
	{
		// Reports the current rvlp seconds, for example 42 gives "actual time destination : 42:00
		// :".
		textToAdd += (".. modification - new seconds..************** actual time destination : " + ActionsF.rvlp.graph.secondes + ":00 : **************");
		graph.startCR();
	}

}
