/*
 * Declares a MonoBehaviour component that defines no members or behaviour.
 */
using UnityEngine;
using UnityEngine.UI;

public class clipMENUMISSIONS : MonoBehaviour {
}
