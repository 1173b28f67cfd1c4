/*
 * Holds the smoke particles that Tour.majGraph recolours for KO or for the holding camp.
 */
using UnityEngine;

public class TourUHD : MonoBehaviour {
    public ParticleSystem particlesSmoke;
}
