/*
 * Swaps the mesh and texture on one of two model slots by name. setCostume first clears the chosen
 * slot's mesh, then searches GameScene's mesh and texture lists for entries that match the costume
 * name. num picks slot 1 or 2, and any other value changes nothing.
 */
using UnityEngine;

public class LG_3dSwap : MonoBehaviour
{
    public MeshFilter LGModel_mf;
    public MeshRenderer LGModel_mr;
    public MeshFilter LGModel2_mf;
    public MeshRenderer LGModel2_mr;

    private void Start()
    {
    }

    public void setCostume(string costumeName = "", int num = 1, bool withTextures = true, bool isMaterCode = false)
    {
        if (num == 1)
        {
            this.LGModel_mf.mesh = null;
        }
        if (num == 2)
        {
            this.LGModel2_mf.mesh = null;
        }
        // If several meshes share the name, the last match wins; with no match the slot stays
        // empty.
        if (costumeName != string.Empty)
        {
            foreach (Mesh m in GameScene.listeMeshes)
            {
                if (m.name == costumeName)
                {
                    if (num == 1)
                    {
                        this.LGModel_mf.mesh = m;
                    }
                    if (num == 2)
                    {
                        this.LGModel2_mf.mesh = m;
                    }
                }
            }
        }
        else
        {
            if (num == 1)
            {
                this.LGModel_mf.mesh = null;
            }
            if (num == 2)
            {
                this.LGModel2_mf.mesh = null;
            }
        }
        if (withTextures)
        {
            foreach (Texture t in GameScene.listeTextures)
            {
                // Worked: costume "x" looks for texture "wireframe_x", or "wireframe_x_materCode"
                // when isMaterCode is set. If no texture matches, the previous texture stays.
                if ((isMaterCode && t.name == "wireframe_" + costumeName + "_materCode")
                    || (!isMaterCode && t.name == "wireframe_" + costumeName))
                {
                    if (num == 1)
                    {
                        this.LGModel_mr.material.mainTexture = t;
                    }
                    if (num == 2)
                    {
                        this.LGModel2_mr.material.mainTexture = t;
                    }
                }
            }
        }
    }
}
