/*
 * A single scene holder for meshes, reached through the static instance that Awake sets.
 */
using System.Collections.Generic;
using UnityEngine;

public class RealWorldStage : MonoBehaviour
{
    public static RealWorldStage instance;

    public List<Mesh> meshList;

    public Mesh defaultMesh;

    public static bool init = false;

    public void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// Returns the first mesh whose name matches exactly, or defaultMesh when none does; Awake must
    /// have run before this is called.
    /// </summary>
    public static Mesh getMesh(string meshName)
    {
        Mesh result = instance.defaultMesh;
        foreach (Mesh item in instance.meshList)
        {
            if (item.name == meshName)
            {
                result = item;
                break;
            }
        }
        return result;
    }

    private void Update()
    {
    }
}
