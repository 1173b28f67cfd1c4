using UnityEngine;
using System.Collections;
using Edelweiss.Coroutine;

/// <summary>
/// Anomaly popup: once open, it closes itself after two seconds, like the resolve popup.
/// </summary>
public class FAnomaliePrefab : FContentPrefab
{
	public ActionsAnomalie ac;
	SafeCoroutine myTimer;

	public void startTimer()
	{
		myTimer = this.StartSafeCoroutine(AutoClose());
	}

	public void razTimer()
	{
		if (myTimer != null && myTimer.IsRunning) myTimer.Stop();
	}

	IEnumerator AutoClose()
	{
		yield return new WaitForSeconds(2f);
		if (ac.isOpen(false)) ac.fermer();
	}
}
