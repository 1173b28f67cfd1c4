/*
 * Animates the superscan's tower model with two tinted effect objects: FxCurrent carries the
 * colour shown now and FxNew the upcoming one, and they slide between upY, midY and downY so that
 * a colour change looks like one replacing the other. setUpcomingColor sets the target before
 * animActivation or animDesactivation. Both skip the slide when currentCC already equals newCC,
 * and both finish in end, which tints FxCurrent with newCC, parks the two effects and refreshes
 * the superscan info.
 */
using UnityEngine;
using DG.Tweening;

public class TourSuperscan : MonoBehaviour {

    public float nX, nZ;
    //Déclarations
    public GameObject FxNew;
    public GameObject FxCurrent;
    public GameObject Modele;
    public Animator rotater;
    public Color32 newCC;
    public Color32 currentCC;
    public Color32 blipColor;

    public static float upY = 33.1f;
    public static float midY = 10.5f;
    public static int downY = -12;

    void Start()
    {
        rotater.speed = 0.5f;
        // x and z are captured once, so every later reposition moves the effects only along y.
        nX = FxNew.transform.localPosition.x;
        nZ = FxNew.transform.localPosition.z;
    }

    public void setUpcomingColor(Color32 c)
    {
        newCC = c;
    }

    public void animDesactivation()
    {
        if (!currentCC.Equals(newCC))
        {
            FxNew.transform.localPosition = new Vector3(nX, upY, nZ); // place tout en haut, pour aller vers le milieu
            FxCurrent.transform.localPosition = new Vector3(nX, midY, nZ); // place tout au milieu, pour le faire monter
            FxNew.GetComponent<MeshRenderer>().material.SetColor("_TintColor", newCC);
            // Deactivation slides the current colour down and out while the new one drops from the
            // top to the middle; activation below does the reverse.
            FxCurrent.transform.DOLocalMoveY(downY, 1f, false);
            FxNew.transform.DOLocalMoveY(midY, 1f, false).OnComplete(end);
        }
        else
        {
            end();
        }
    }

    public void contourCligne()
    {
        // Six yoyo loops pulse the outline up and back three times.
        Modele.GetComponent<MeshRenderer>().material.DOFloat(0.2f, "_Outline", 0.15f).SetEase(Ease.InOutBounce).SetLoops(6, LoopType.Yoyo);
    }

    public void blipRegulier()
    {
        // The beep and flash play only while the displayed tower is held by a camp other than
        // lyoko; endblip then tweens both effects back to newCC and the outline back to 0.
        if (!Tour.getByID(ActionsF.superscan.IDUniv_tour_aff).isActivatedBy("lyoko"))
        {
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscanBip);
            Modele.GetComponent<MeshRenderer>().material.DOFloat(0.2f, "_Outline", 0.2f).SetEase(Ease.InOutBounce);
            FxCurrent.GetComponent<MeshRenderer>().material.DOColor(blipColor, "_TintColor", 0.2f).SetEase(Ease.InOutBounce);
            FxNew.GetComponent<MeshRenderer>().material.DOColor(blipColor, "_TintColor", 0.2f).SetEase(Ease.InOutBounce).OnComplete(endblip);
        }
    }

    public void endblip()
    {
        Modele.GetComponent<MeshRenderer>().material.DOFloat(0f, "_Outline", 0.2f).SetEase(Ease.InOutBounce);
        FxCurrent.GetComponent<MeshRenderer>().material.DOColor(newCC, "_TintColor", 0.2f).SetEase(Ease.InOutBounce);
        FxNew.GetComponent<MeshRenderer>().material.DOColor(newCC, "_TintColor", 0.2f).SetEase(Ease.InOutBounce);
    }

    public void animActivation()
    {
        if (!currentCC.Equals(newCC))
        {            
            FxCurrent.transform.localPosition = new Vector3(nX, midY, nZ);
            FxNew.transform.localPosition = new Vector3(nX, downY, nZ);
            FxNew.GetComponent<MeshRenderer>().material.SetColor("_TintColor", newCC);
            FxCurrent.transform.DOLocalMoveY(upY, 1f, false);
            FxNew.transform.DOLocalMoveY(midY, 1f, false).OnComplete(end);

            ActionsF.superscan.remplissageImmediatHP(1f);
        }
        else
        {
            end();
        }
    }

    public void end()
    {
        FxCurrent.GetComponent<MeshRenderer>().material.SetColor("_TintColor", newCC);
        FxCurrent.transform.localPosition = new Vector3(nX, midY, nZ);
        FxNew.transform.localPosition = new Vector3(nX, downY, nZ);
        ActionsF.superscan.MAJ_info();
    }
    //raz pour SUPERSCAN
    public void Raz()
    {
        // Resets both effects to the neutral camp's superscan colour and to their resting heights,
        // without changing newCC.
        FxNew.GetComponent<MeshRenderer>().material.SetColor("_TintColor", Camps.neutre.towerColorSuperscan);
        FxCurrent.GetComponent<MeshRenderer>().material.SetColor("_TintColor", Camps.neutre.towerColorSuperscan);
        FxCurrent.transform.localPosition = new Vector3(nX, midY, nZ);
        FxNew.transform.localPosition = new Vector3(nX, downY, nZ);
    }
}
