/*
 * Exposes the head Animator to other code and has no behaviour of its own.
 */
using UnityEngine;

public class Jeremie3D : MonoBehaviour
{
    public Animator head;
}
