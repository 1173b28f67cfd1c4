/*
 * Marker component with no behaviour beyond an empty constructor.
 */
using UnityEngine;

public class DrapeauBtn : MonoBehaviour {
	public DrapeauBtn(){}
}
