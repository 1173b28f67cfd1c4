using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Edelweiss.Coroutine;

/// <summary>
/// Panel for the resolve screen; each instance registers itself in the static liste on Start so
/// other code can reach every live one.
/// </summary>
public class FResolvePrefab : FContentPrefab {

	//pour savoir si le compte à rebours a dépassé le temps imparti (2 sec)
	public SafeCoroutine myTimer;
	public AudioSource anomalieBoucle;
	public UnityEngine.UI.Image bg;
	public Sprite resolveBgColor_normal;
	public Sprite resolveBgColor_exchange;
	public Sprite resolveBgColor_earthCode;
	public GameObject iconNormal;
	public GameObject iconExchange;
	public GameObject iconEarthCode;
	public ActionsResolve ac;

	// Use this for initialization
	public void Start () {
		FResolvePrefab.liste.Add (this);
	}

	//CODE REGION
	#region timer
	public void startTimer(){

		myTimer = this.StartSafeCoroutine(AutoClose());

	}
	public void razTimer(){
		if (myTimer.IsRunning) {
			myTimer.Stop ();
		}
	}
	/// <summary>
	/// Waits two seconds, then closes the action only if it is still open, so an action already
	/// closed by other means is not closed twice.
	/// </summary>
	public IEnumerator AutoClose(){
		//on temporise l'image de RESOLVE

		yield return new WaitForSeconds (2f);

		if (ac.isOpen(false)) {

			ac.fermer();

		}
		if (myTimer.IsRunning) {
			myTimer.Stop ();	
		}
	}
	#endregion

	static public List<FResolvePrefab> liste = new List<FResolvePrefab>();
}
