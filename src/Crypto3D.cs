/*
 * Groups every cryptoCube-tagged cube whose x position is exactly 2 under a new pivot at (2, 1, 1)
 * parented to rubix. It then spins that pivot every frame, turning that face.
 */
using UnityEngine;

public class Crypto3D : MonoBehaviour {
    public GameObject rubix;

    private GameObject[] cubes;
    private GameObject[] face;
    private GameObject rightPivot;
    private int i;

    void Start()
    {
        cubes = GameObject.FindGameObjectsWithTag("cryptoCube");
        face = new GameObject[9];
        RotateRight();
    }
    void RotateRight()
    {
        i = 0;
        rightPivot = new GameObject("rightPivot");
        rightPivot.transform.position = new Vector3(2, 1, 1);
        rightPivot.transform.parent = rubix.transform;
        foreach (GameObject go in cubes)
        {
            if (go.transform.position.x == 2)
            {
            go.transform.parent = rightPivot.transform;
            go.name = "Right Face Cube";
            // face has room for nine cubes, one 3x3 face; i counts the cubes found.
            face[i] = go;
            i += 1;
            }
        }

    }

    void Update()
    {
        // Turns around the world x axis through the pivot's own position, by deltaTime degrees per
        // frame, so about one degree per second.
        rightPivot.transform.RotateAround(rightPivot.transform.position, Vector3.right, Time.deltaTime);
    }
}
