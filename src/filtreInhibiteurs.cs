/*
 * A MonoBehaviour type with an empty body and no members.
 */
using UnityEngine;

public class filtreInhibiteurs : MonoBehaviour {
}
