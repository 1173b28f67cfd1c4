/*
 * Grows a spreading field of particles over colliders on the "territoireVmap" layer. A repeating
 * timer visits one registered MarabountaParticle per tick from a static list. It casts four
 * downward rays at points 6 units forward, back, left and right of that particle. It spawns prefab
 * g at a hit wherever territory is found and no "marabounta" collider is already there. New
 * particles add themselves to the list, so each spawn joins the queue for later ticks. All of this
 * state is static and shared by every instance.
 */
using System.Collections.Generic;
using UnityEngine;

public class Marabounta : MonoBehaviour
{


    /// <summary>
    /// Seconds between ticks. It is read only once in Start, so changing it later does not change
    /// the repeat rate.
    /// </summary>
    public float speedGeneration = 0.1f;

    public GameObject g;

    
    /// <summary>
    /// Incremented by each particle's Start; spawning stops once it reaches 10000.
    /// </summary>
    public static uint nbTotal = 0;
    /// <summary>
    /// Position in liste of the particle to process on the next tick.
    /// </summary>
    public static int index = 0;
    public static List<MarabountaParticle> liste = new List<MarabountaParticle>();

    public static List<MarabountaParticle> listeSidesTested = new List<MarabountaParticle>();
    public static MarabountaParticle currentParticule;

    /// <summary>
    /// Rays start offsetRayTest (10) above the probe point and reach lengthRayTest (30) down, so
    /// they find surfaces from 10 above to 20 below it.
    /// </summary>
    public static float lengthRayTest = 30;
    public static float offsetRayTest = 10;

    // Use this for initialization
    void Start()
    {
        // Invoked by method name, so renaming TimerListener stops the growth without a compile
        // error.
        InvokeRepeating("TimerListener", 0f, speedGeneration); 
    }

	// Update is called once per frame
	void Update () {
		
	}

    public void TimerListener()
    {

        // If index ever exceeds Count, ticks do nothing until the list grows back. With Count 3,
        // ticks visit 0, 1 and 2, then index 3 wraps to 0 and the list is sorted.
        if (index <= liste.Count)
        {
            if (index == liste.Count) { 
                index = 0;
                liste.Sort();
            }



            if (liste.Count > 0)
            {

                currentParticule = liste[index];

                // Particles flagged alreadyTested are passed over, but index still advances.
                if (!currentParticule.alreadyTested && nbTotal < 10000)
                {
                    // TransformDirection rotates the local offset into world space without
                    // scaling, so each probe point lies 6 units from the particle along its own
                    // axes.
                    Vector3 fwd = currentParticule.transform.TransformDirection(Vector3.forward * 6f);
                    Vector3 bwd = currentParticule.transform.TransformDirection(Vector3.back * 6);
                    Vector3 l = currentParticule.transform.TransformDirection(Vector3.left * 6);
                    Vector3 r = currentParticule.transform.TransformDirection(Vector3.right * 6f);
                    Vector3 offsetY = new Vector3(0, offsetRayTest, 0);

                    RaycastHit outputObject;

                    // The first ray finds territory and its hit distance. The second ray, cast
                    // from the same origin, checks for an existing particle. A particle spawns
                    // only when territory is hit and no particle is found.
                    if (Physics.Raycast(fwd + currentParticule.transform.position + offsetY, Vector3.down, out outputObject, lengthRayTest, LayerMask.GetMask("territoireVmap")))
                    {
                        if (!Physics.Raycast(fwd + currentParticule.transform.position + offsetY, Vector3.down, lengthRayTest, LayerMask.GetMask("marabounta")))
                        {
                            // Blue marks a spawn and red an occupied spot. Lines are drawn 100
                            // units long regardless of lengthRayTest.
                            Debug.DrawLine(fwd + currentParticule.transform.position + offsetY, (fwd + currentParticule.transform.position + offsetY) + (Vector3.down * 100f), Color.blue);
                            // Origin plus down times hit distance is the hit point: a particle on
                            // flat ground at y=0 gives origin y=10, distance 10, spawn at y=0. The
                            // identity rotation makes the new particle's probe axes the world
                            // axes.
                            Instantiate(g, fwd + currentParticule.transform.position + offsetY + Vector3.down * outputObject.distance, Quaternion.identity);
                        }
                        else {
                            Debug.DrawLine(fwd + currentParticule.transform.position + offsetY, (fwd + currentParticule.transform.position + offsetY) + (Vector3.down * 100f), Color.red);
                        }
                    }


                    // Same territory-then-occupancy test for the backward probe point.
                    if (Physics.Raycast(bwd + currentParticule.transform.position + offsetY, Vector3.down, out outputObject, lengthRayTest, LayerMask.GetMask("territoireVmap")))
                    {
                        if (!Physics.Raycast(bwd + currentParticule.transform.position + offsetY, Vector3.down, lengthRayTest, LayerMask.GetMask("marabounta")))
                        {
                            Debug.DrawLine(bwd + currentParticule.transform.position + offsetY, (bwd + currentParticule.transform.position + offsetY) + (Vector3.down * 100f), Color.blue);
                            Instantiate(g, bwd + currentParticule.transform.position + offsetY + Vector3.down * outputObject.distance, Quaternion.identity);
                        }
                        else {
                            Debug.DrawLine(bwd + currentParticule.transform.position + offsetY, (bwd + currentParticule.transform.position + offsetY) + (Vector3.down * 100f), Color.red);
                        }
                    }


                    // Same test for the left probe point.
                    if (Physics.Raycast(l + currentParticule.transform.position + offsetY, Vector3.down, out outputObject, lengthRayTest, LayerMask.GetMask("territoireVmap")))
                    {
                        if (!Physics.Raycast(l + currentParticule.transform.position + offsetY, Vector3.down, lengthRayTest, LayerMask.GetMask("marabounta")))
                        {
                            Debug.DrawLine(l + currentParticule.transform.position + offsetY, (l + currentParticule.transform.position + offsetY) + (Vector3.down * 100f), Color.blue);
                            Instantiate(g, l + currentParticule.transform.position + offsetY + Vector3.down * outputObject.distance, Quaternion.identity);
                        }
                        else {
                            Debug.DrawLine(l + currentParticule.transform.position + offsetY, (l + currentParticule.transform.position + offsetY) + (Vector3.down * 100f), Color.red);
                        }
                    }


                    // Same test for the right probe point.
                    if (Physics.Raycast(r + currentParticule.transform.position + offsetY, Vector3.down, out outputObject, lengthRayTest, LayerMask.GetMask("territoireVmap")))
                    {
                        if (!Physics.Raycast(r + currentParticule.transform.position + offsetY, Vector3.down, lengthRayTest, LayerMask.GetMask("marabounta")))
                        {
                            Debug.DrawLine(r + currentParticule.transform.position + offsetY, (r + currentParticule.transform.position + offsetY) + (Vector3.down * 100f), Color.blue);
                            Instantiate(g, r + currentParticule.transform.position + offsetY + Vector3.down * outputObject.distance, Quaternion.identity);
                        }
                        else {
                            Debug.DrawLine(r + currentParticule.transform.position + offsetY, (r + currentParticule.transform.position + offsetY) + (Vector3.down * 100f), Color.red);
                        }
                    }



                }



            }


            // Advanced on every tick that passes the range check, whether or not anything spawned.
            index += 1;
        }

    }
}
