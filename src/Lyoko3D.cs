/*
 * maj always shows Carthage and shows each other region only when its VarG entry is not
 * unavailable. It then tints Carthage's "_RimColor" with coeurBlue in GameScene and coeurYellow in
 * any other scene.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lyoko3D : MonoBehaviour
{
    public GameObject carthage;
    public GameObject montagne;
    public GameObject desert;
    public GameObject foret;
    public GameObject banquise;
    public Color32 coeurBlue;
    public Color32 coeurYellow;

    public void maj()
    {
        carthage.SetActive(true);
        montagne.SetActive(!VarG.montagne.getIndispo());
        desert.SetActive(!VarG.desert.getIndispo());
        foret.SetActive(!VarG.foret.getIndispo());
        banquise.SetActive(!VarG.banquise.getIndispo());
        if (SceneManager.GetActiveScene().name == "GameScene")
        {
            // Reading material gives this renderer its own material instance, so the tint does not
            // reach other objects that share the material.
            carthage.GetComponent<MeshRenderer>().material.SetColor("_RimColor", coeurBlue);
        }
        else
        {
            carthage.GetComponent<MeshRenderer>().material.SetColor("_RimColor", coeurYellow);
        }
    }
}
