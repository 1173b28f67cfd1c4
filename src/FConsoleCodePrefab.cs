using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// Code console: startCR types the text queued in ActionsConsoleCode.textToAdd, one character a
/// frame, after what is already shown; stopCR stops and clears it.
/// </summary>
public class FConsoleCodePrefab : FContentPrefab
{
	public Animator mainAnm;
	public Text texte;

	//appelé par l'animation d'ouverture ConsoleCodeAnm
	public void startingCodeIntro()
	{
		ActionsF.consoleCode.startingCodeIntro();
	}

	public void startCR()
	{
		StopCoroutine("ecrire");
		StartCoroutine("ecrire");
	}

	public void stopCR()
	{
		StopCoroutine("ecrire");
		texte.text = string.Empty;
	}

	IEnumerator ecrire()
	{
		string t = ActionsF.consoleCode.textToAdd;
		while (texte.text.Length < t.Length)
		{
			if (!VarG.modePause) texte.text += t[texte.text.Length];
			yield return null;
		}
	}
}
