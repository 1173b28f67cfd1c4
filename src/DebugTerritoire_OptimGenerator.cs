/*
 * Editor-time helpers for a territory that act only when the game is not playing. ReplacerTours
 * drops each tower of the sibling Territoire onto the ground below it. GenererOptim builds a new
 * "optimTerritoire" child holding copies of the territory scenery and towers, all with one shared
 * material. Scenery copies take a mesh from meshOptimList when one is named after the source
 * object, and the source mesh otherwise.
 */
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(Territoire))]
public class DebugTerritoire_OptimGenerator : MonoBehaviour
{
    public string nomTerritoire;
    public Transform elementTerritoires;
    public Material mat;
    public Mesh tourOptim;
    /// <summary>
    /// Replacement meshes are matched by name: a source object named "Rock A" looks for a mesh
    /// named "rocka_optim".
    /// </summary>
    public List<Mesh> meshOptimList = new List<Mesh>();
    public void ReplacerTours()
    {
        if (!Application.isPlaying)
        {
            foreach (Tour t in GetComponent<Territoire>().listeTours)
            {
                Vector3 newsPost = Vector3.zero;
                RaycastHit hit;
                // The ray starts 20 units above the tower and runs 60 down, so it finds ground on
                // the territoireVmap layer only between 20 above and 40 below the tower.
                if (Physics.Raycast(t.gameObject.transform.position + Vector3.up * 20f, Vector3.down, out hit, 60f, LayerMask.GetMask("territoireVmap")))
                {
                    Debug.DrawLine(t.gameObject.transform.position + Vector3.up * 20f, hit.point, Color.green, 4);
                    // The tower sits half a unit into the ground: a hit at y = 12 places it at y =
                    // 11.5. A missed tower keeps its position and gets a red line instead of a
                    // green one, both lasting 4 seconds.
                    newsPost = hit.point + Vector3.down * 0.5f;
                    Debug.Log("replacement " + t.name + " " + newsPost); 
                    t.transform.position = newsPost;
                }
                else
                {
                    Debug.DrawLine(t.gameObject.transform.position + Vector3.up * 20f, t.gameObject.transform.position + Vector3.down * 60f, Color.red, 4);
                }
            }
        }
    }
    public void GenererOptim()
    {
        if (!Application.isPlaying)
        {
            if (elementTerritoires)
            {
                Debug.Log("territoire optim startGeneration");
                // Each call adds another optimTerritoire child, and earlier ones stay in place.
                GameObject optimTerritoire = new GameObject("optimTerritoire");
                optimTerritoire.transform.SetParent(gameObject.transform);
                optimTerritoire.transform.position = transform.position;
                optimTerritoire.transform.rotation = transform.rotation;

                // Only direct children of elementTerritoires are visited, and only those with a
                // MeshRenderer.
                foreach (Transform t in elementTerritoires)
                {
                    if (t.GetComponent<MeshRenderer>())
                    {
                        string meshName = t.GetComponent<MeshRenderer>().name.ToLower();
                        meshName = RemoveWhitespace(meshName);
                        // The cable exclusion compares the raw object name, before lowercasing and
                        // whitespace removal.
                        if (t.tag == "elementTerritoire" && t.name != "territoire_cable")
                        {
                            GameObject newOb = new GameObject(meshName + "_optimGenerativ");
                            newOb.AddComponent<MeshRenderer>();
                            newOb.GetComponent<MeshRenderer>().sharedMaterial = mat;
                            newOb.transform.SetParent(optimTerritoire.transform);
                            bool found = false;
                            // The first mesh with the matching name wins; without one, the source
                            // object's own mesh is reused.
                            foreach (Mesh m in meshOptimList)
                            {
                                if (m.name == meshName + "_optim")
                                {
                                    newOb.AddComponent<MeshFilter>().sharedMesh = m;
                                    found = true;
                                    break;
                                }
                            }
                            if (!found)
                            {
                                newOb.AddComponent<MeshFilter>().sharedMesh = t.GetComponent<MeshFilter>().sharedMesh;
                            }
                            // Position and rotation are world values set after parenting, while
                            // scale is copied as a local value.
                            newOb.transform.position = t.position;
                            newOb.transform.rotation = t.rotation;
                            newOb.transform.localScale = t.localScale;
                        }
                    }
                }
                foreach (Tour t in GetComponent<Territoire>().listeTours)
                {
                    GameObject newOb = new GameObject("tour_optimGenerativ");
                    // Every tower gets the same tourOptim mesh, whatever its own model.
                    newOb.AddComponent<MeshFilter>().sharedMesh = tourOptim;
                    newOb.AddComponent<MeshRenderer>();
                    newOb.GetComponent<MeshRenderer>().sharedMaterial = mat;
                    newOb.transform.SetParent(optimTerritoire.transform);
                    newOb.transform.position = t.gameObject.transform.position;
                    newOb.transform.rotation = t.gameObject.transform.rotation;
                    newOb.transform.localScale = t.gameObject.transform.localScale;
                }
                Debug.Log("territoire optim endGeneration");
            }
        }
    }
    /// <summary>
    /// Copies each non-whitespace character forward into a buffer and builds the string from the
    /// filled part, so " a b\t" gives "ab".
    /// </summary>
    public static string RemoveWhitespace(string input)
    {
        int j = 0, inputlen = input.Length;
        char[] newarr = new char[inputlen];

        for (int i = 0; i < inputlen; ++i)
        {
            char tmp = input[i];

            if (!char.IsWhiteSpace(tmp))
            {
                newarr[j] = tmp;
                ++j;
            }
        }
        return new string(newarr, 0, j);
    }
}
