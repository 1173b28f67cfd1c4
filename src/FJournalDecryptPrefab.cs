using UnityEngine;
using System.Collections;
using Edelweiss.Coroutine;

/// <summary>
/// Decryption timer: once started it ticks ActionsJournalDecrypt.onDecryptTime every second (not
/// in pause) until stopped.
/// </summary>
public class FJournalDecryptPrefab : FContentPrefab
{
	public SafeCoroutine coroutineTIMERdecryptage;

	//le bouton de lancement du décryptage
	public void clicLancer() { ActionsF.journalDecrypt.verifDecryptageLancement(); }

	// Idle from the start: the decryption window reads IsRunning before its first launch.
	void Awake()
	{
		coroutineTIMERdecryptage = this.StartSafeCoroutine(timerDecryptage());
		coroutineTIMERdecryptage.Stop();
	}

	public void startTimer()
	{
		coroutineTIMERdecryptage = this.StartSafeCoroutine(timerDecryptage());
	}

	IEnumerator timerDecryptage()
	{
		while (true)
		{
			yield return new WaitForSeconds(1f);
			if (!VarG.modePause) ActionsF.journalDecrypt.onDecryptTime();
		}
	}
}
