/*
 * Orbits this object around its target's position about the world vertical axis at 10 × speedMod
 * degrees per second.
 */
using UnityEngine;

public class CameraOrbitNew : MonoBehaviour {

    public GameObject target,lastTarget;

    public float speedMod = 1.0f;

    private Vector3 point;

    void Start()
    {       
    }

    void Update()
    {
        if (target != null)
        {
            // The pivot is captured only when the target changes, so a target that moves
            // afterwards is not followed.
            if (lastTarget != target)
            {
                point = target.transform.position;
                transform.LookAt(point);
                lastTarget = target;
            }

            transform.RotateAround( point, new Vector3( 0.0f, 0.5f, 0.0f ), 10 * Time.deltaTime * speedMod );          

        }
       
    }
}
