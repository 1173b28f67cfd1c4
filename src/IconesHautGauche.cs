/*
 * Holds references to two buttons; Start and Update do nothing.
 */
using UnityEngine;

public class IconesHautGauche : MonoBehaviour
{
    public GameObject btn01;
    public GameObject btn02;

    private void Start()
    {
    }

    private void Update()
    {
    }
}
