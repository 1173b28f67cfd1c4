/*
 * Fills the legend window. Six string lists each start with a key entry, followed by the names
 * filed under that key. initialisation refills the lists and asks the prefab to build one legend
 * bloc for each key and name pair. Each time the window opens, the scroll position is reset to the
 * top.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class ActionsLegend : ActionsF
{
	public FLegendPrefab graph;

	public bool init;

	public int pageActuelle = 1;

	public List<LegendBloc> discoveredMC = new List<LegendBloc>();

	/// <summary>
	/// Holds the six lists in the order their blocs are created. Element 0 of each inner list is
	/// the key passed first to createLegendBloc.
	/// </summary>
	public List<List<string>> listeEnsemble = new List<List<string>>();

	public List<string> mcGreen = new List<string>();

	public List<string> mcBlue = new List<string>();

	public List<string> mcRed = new List<string>();

	public List<string> mcYellow = new List<string>();

	public List<string> mcPurple = new List<string>();

	public List<string> mcWhite = new List<string>();

	public ActionsLegend(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		this.graph = fenetreGameObject.GetComponent<FLegendPrefab>();
		// The lists are cleared so that running initialisation again does not append a second copy
		// of every name.
		this.listeEnsemble.Clear();
		this.mcBlue.Clear();
		this.mcGreen.Clear();
		this.mcYellow.Clear();
		this.mcRed.Clear();
		this.mcPurple.Clear();
		this.mcWhite.Clear();
		this.mcBlue.AddMany(new string[]
		{
			"blue_1",
			"overbike",
			"overwing",
			"overboard",
			"transporteur",
			"skidbladnir",
			"navskid"
		});
		this.mcGreen.AddMany(new string[]
		{
			"green_1",
			"odd",
			"ulrich",
			"yumi",
			"william"
		});
		this.mcYellow.AddMany(new string[]
		{
			"yellow_1",
			"aelita",
			"clone_aelita"
		});
		this.mcRed.AddMany(new string[]
		{
			"red_1",
			"aelita",
			"odd",
			"ulrich",
			"yumi",
			"william",
			"kankrelat",
			"block",
			"frolion",
			"megatank",
			"tarentule",
			"manta",
			"rampant",
			"meduse",
			"gardien",
			"krabe",
			"rekin",
			"kongre",
			"kolosse"
		});
		this.mcPurple.AddMany(new string[]
		{
			"purple_1",
			"aelita",
			"odd",
			"ulrich",
			"yumi",
			"william"
		});
		this.mcWhite.AddMany(new string[]
		{
			"white_1",
			"hopper",
			"manta_hopper",
			"rampant_hopper"
		});
		// This order sets the bloc order: green, yellow, red, purple, blue, white.
		this.listeEnsemble.AddMany(new List<string>[]
		{
			this.mcGreen,
			this.mcYellow,
			this.mcRed,
			this.mcPurple,
			this.mcBlue,
			this.mcWhite
		});
		foreach (List<string> current in this.listeEnsemble)
		{
			foreach (string current2 in current)
			{
				// The key itself gets no bloc. A name listed under several keys, such as "aelita",
				// gets one bloc per list. The red list holds 19 strings and so yields 18 blocs.
				if (current2 != current[0])
				{
					this.graph.createLegendBloc(current[0], current2);
				}
			}
		}
	}

	public override void onOpenStarted()
	{
		// Keeps the current x position and puts the content back at y -730 on every open.
		this.graph.contentToScroll.transform.localPosition = new Vector2(this.graph.contentToScroll.transform.localPosition.x, -730f);
	}

	public override void onOpenFinished()
	{
	}
}
