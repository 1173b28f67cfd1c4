using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Hint shown while a game loads: a random "hint" sentence fades in, then fades out when the
/// transition ends. Rows holding only "-" are empty hints.
/// </summary>
public class HintBox : MonoBehaviour
{
	public Text texte;

	public void callDisplay()
	{
		List<string> hints = new List<string>();
		foreach (string cle in MSG.sentencesInstance.rowNames)
		{
			if (cle.StartsWith("hint") && MSG.getSentence(cle) != "-")
			{
				hints.Add(cle);
			}
		}
		texte.text = MSG.getSentence(hints[Random.Range(0, hints.Count)]);
		texte.DOFade(0f, 0f);
		texte.DOFade(1f, 0.5f);
	}

	public void callFade()
	{
		texte.DOFade(0f, 1f);
	}
}
