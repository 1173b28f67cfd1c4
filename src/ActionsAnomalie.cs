/*
 * Keeps a static registry of anomaly windows. When an action fails, it opens the first registered
 * window in etat 0 and shows a red message for the failure key. Each instance joins the registry
 * in initialisation and binds itself to its FAnomaliePrefab. It starts that prefab's timer when
 * its window finishes opening and resets the timer when the window finishes closing. razAll
 * empties the registry, so windows are reachable by executionMultiple again only after a new
 * initialisation.
 */
using UnityEngine;

public class ActionsAnomalie : ActionsF
{
	/// <summary>
	/// When false, executionMultiple still shows the message but opens no window.
	/// </summary>
	public static bool activation = true;

	/// <summary>
	/// Filled by initialisation in registration order; executionMultiple scans it from the front.
	/// </summary>
	public static System.Collections.Generic.List<ActionsAnomalie> liste = new System.Collections.Generic.List<ActionsAnomalie>();

	public FAnomaliePrefab graph;

	private static System.Collections.Generic.Dictionary<string, int> hb;

	public ActionsAnomalie(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public static void razAll()
	{
		liste.Clear();
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		// The as cast yields null for any other prefab type, and the next line would then throw.
		graph = fenetreGameObject as FAnomaliePrefab;
		graph.ac = this;
		liste.Add(this);
	}

	public override void onOpenFinished()
	{
		graph.startTimer();
	}

	public override void onCloseFinished()
	{
		graph.razTimer();
	}

	/// <summary>
	/// rapport is both logged and used as the message key. With the default empty string, or any
	/// key not listed below, a window may still open but no message is shown.
	/// </summary>
	public static void executionMultiple(string rapport = "")
	{
		Debug.Log("anomalieCALLED " + rapport);
		if (activation)
		{
			for (int i = 0; i < liste.Count; i++)
			{
				// At most one window opens per call: the break stops at the first entry in etat 0,
				// and if there is none, nothing opens.
				if (liste[i].etat == 0)
				{
					liste[i].ouvrir();
					Debug.Log("ouvertureAnomalie " + rapport);
					break;
				}
			}
		}
		// The first ten keys are passed to MSG.aff unchanged. The others build a sentence from
		// several MSG words; for example, erreurCrdVirt joins virtualization, ErreurCoord,
		// virtCible and indispo.
		switch (rapport)
		{
		case "localImpo":
			MSG.aff("localImpo", MSGcolor.red);
			break;
		case "dnaFusedError":
			MSG.aff("dnaFusedError", MSGcolor.red);
			break;
		case "ErrorNoVirtZone":
			MSG.aff("ErrorNoVirtZone", MSGcolor.red);
			break;
		case "noEnergyToRecup":
			MSG.aff("noEnergyToRecup", MSGcolor.red);
			break;
		case "needsAnalyze":
			MSG.aff("needsAnalyze", MSGcolor.red);
			break;
		case "dnaExchangeLimit":
			MSG.aff("dnaExchangeLimit", MSGcolor.red);
			break;
		case "impoInhibActifs":
			MSG.aff("impoInhibActifs", MSGcolor.red);
			break;
		case "lgPerdu":
			MSG.aff("lgPerdu", MSGcolor.red);
			break;
		case "transpImpoCarthage":
			MSG.aff("transpImpoCarthage", MSGcolor.red);
			break;
		case "transpImpoSurface":
			MSG.aff("transpImpoSurface", MSGcolor.red);
			break;
		case "erreurCrdVirt":
			MSG.aff2(MSG.getWord("virtualization") + " " + MSG.getWord("ErreurCoord") + ": " + MSG.getWord("virtCible") + " " + MSG.getWord("indispo"), MSGcolor.red);
			break;
		case "erreurSectorVirt":
			MSG.aff2(MSG.getWord("virtualization") + " " + MSG.getWord("ErreurCoord") + ": " + MSG.getWord("territoire") + " " + MSG.getWord("indispo"), MSGcolor.red);
			break;
		case "scannerFrontiere":
			MSG.aff2(MSG.getWord("scanner") + " " + MSG.getWord("indispo") + ": " + MSG.getWord("lyokog") + " " + MSG.getWord("infront"), MSGcolor.red);
			break;
		case "materCodeFrontiere":
			MSG.aff2(MSG.getWord("materCode") + " " + MSG.getWord("indispo") + ": " + MSG.getWord("lyokog") + " " + MSG.getWord("infront"), MSGcolor.red);
			break;
		case "adnFrontiere":
			MSG.aff2(MSG.getWord("ImpoAdn") + ": " + MSG.getWord("lyokog") + " " + MSG.getWord("infront"), MSGcolor.red);
			break;
		case "visuelAelitaImpo":
			MSG.aff2(MSG.getWName("visuelAelita") + ": " + MSG.getWord("indispo") + ": " + MSG.getWord("visuelAelitaImpo"), MSGcolor.red);
			break;
		case "rebootImpoTime":
			MSG.aff2(MSG.getWName("reboot") + ": " + MSG.getWord("indispo") + ": " + MSG.getWord("rebootImpoTime"), MSGcolor.red);
			break;
		case "perteLGfusion":
			MSG.aff2(MSG.getWord("lgPerdu") + ": " + MSG.getWord("dnaFusionComplete"), MSGcolor.red);
			break;
		case "territoireIndispoVirt":
			MSG.aff2(MSG.getWord("territoire") + " " + MSG.getWord("indispo"), MSGcolor.red);
			break;
		}
	}
}
