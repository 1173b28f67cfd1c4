/*
 * Fills the help window's page images when it opens. Each image gets the sprite named
 * help_<language>-<page number>, with pages counted from 1, and falls back to spriteBlank when no
 * sprite in spritePages has that name.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionsHelp : ActionsF
{
    public FHelpPrefab graph;
    public bool init = false;

    public int pageActuelle = 1;

    public ActionsHelp(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed",
	bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	: base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    { }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }

    public override void onOpenStarted()
    {
        int i = 0;
        foreach (var img in graph.pages)
        {
            i++;
            img.sprite = graph.spriteBlank;
            foreach (var sprChecker in graph.spritePages)
            {
                // For page 2 with VarG.langage "fr", the name searched is "help_fr-2"; if several
                // sprites share that name, the last match in spritePages wins.
                if (sprChecker.name == "help_" + VarG.langage + "-" + i)
                {
                    img.sprite = sprChecker;
                }
            }
        }
    }
    public override void onOpenFinished()
    {
    }
}
