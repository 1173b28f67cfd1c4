/*
 * Scrolls a texture by moving its UV offset each frame, on whichever renderer type typeMat
 * selects. Mesh, sprite and UI image renderers get a material texture offset, and a RawImage gets
 * a new uvRect position. Awake caches only the component that matches, so typeMat must not change
 * afterwards.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class Animated_MatUV : MonoBehaviour
{

    /// Scroll main texture based on time

    [Header("BUG Changement UVRect (SET) pour les RawImages non fonctionnel dans la dernière version de Unity")]
    public Vector2 uvAnimationRate = new Vector2(0.0f, 1.0f);
    /// <summary>
    /// Name of the shader property whose offset is set; RawImage mode does not use it.
    /// </summary>
    public string textureName = "_MainTex";
    public modeMatUV typeMat;

    //Sauvegarde pour accélérer le process
    MeshRenderer mr;
    SpriteRenderer sp;
    Image i;
    RawImage ri;
    /// <summary>
    /// Advances by uvAnimationRate once per LateUpdate, so the speed follows the frame rate, and it
    /// halts while VarG.modePause is set.
    /// </summary>
    Vector2 uvOffset = Vector2.zero;
    /// <summary>
    /// The uvRect size is read once in Awake; only the rect's position moves.
    /// </summary>
    float ri_W;
    float ri_H;
    void Awake()
    {
        switch (typeMat)
        {
            case modeMatUV.MeshRenderer:
                mr = GetComponent<MeshRenderer>();
                break;
            case modeMatUV.Image:
                i = GetComponent<Image>();
                break;
            case modeMatUV.SpriteRenderer:
                sp = GetComponent<SpriteRenderer>();
                break;
            case modeMatUV.RawImage:
                ri = GetComponent<RawImage>();
                ri_W = ri.uvRect.width;
                ri_H = ri.uvRect.height;
                break;
        }
    }



    void LateUpdate()
    {
        if (!VarG.modePause)
        {
            // With a rate of (0, 1), the offset reaches 11 on the eleventh frame and snaps back to
            // zero.
            uvOffset += (uvAnimationRate);

            //Meilleure solution que juste %, notamment pour les images avec lenteurs
            if (uvOffset.x > 10 || uvOffset.y > 10)
                uvOffset = Vector2.zero;



            switch (typeMat)
            {
                case modeMatUV.MeshRenderer:
                    if (mr.enabled)
                        mr.material.SetTextureOffset(textureName, uvOffset);
                    break;
                case modeMatUV.Image:
                    if (i.enabled)
                        i.material.SetTextureOffset(textureName, uvOffset);
                    break;
                case modeMatUV.SpriteRenderer:
                    if (sp.enabled)
                        sp.material.SetTextureOffset(textureName, uvOffset);
                    break;
                case modeMatUV.RawImage:

                    if (ri.enabled)
                    {
                        Debug.Log("setRI" + uvOffset.x);
                        ri.uvRect = new Rect(uvOffset.x, uvOffset.y, ri_W, ri_H);
                    }
                    break;
            }
        }
    }
}
