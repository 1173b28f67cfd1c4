/*
 * Forwards an end-of-animation signal that closes the linked ActionsOvervehicule.
 */
using UnityEngine;

public class CurrentActionLink : MonoBehaviour {
	public ActionsOvervehicule action;
	public void confirmEndAnim(){
		action.fermer ();
	}

}
