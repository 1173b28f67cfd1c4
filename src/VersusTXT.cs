/*
 * Relays animation-event callbacks to the linked CombatScene; the step-3 callback also hides this
 * object.
 */
using UnityEngine;

public class VersusTXT : MonoBehaviour {
    public CombatScene linkedCS;
    public Animator anim;

    public void endAnim_callSuiteTour() {
        linkedCS.tourEtape1();
    }

    public void endAnim_callTour3() {
        linkedCS.tourEtape3();
        gameObject.SetActive(false);
    }

}
