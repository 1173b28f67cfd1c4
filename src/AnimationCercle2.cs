/*
 * Empty component that adds no behaviour to its GameObject.
 */
using UnityEngine;


public class AnimationCercle2 : MonoBehaviour
{

}
