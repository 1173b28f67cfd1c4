/*
 * Declares a MonoBehaviour whose only method, Start, is empty.
 */
using UnityEngine;

public class BarrehauteT : MonoBehaviour
{
    public void Start()
    {
    }
}
