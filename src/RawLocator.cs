/*
 * Drives the locator panel during a territory localisation. While localisation_en_cours is set,
 * FixedUpdate fills the coordinate texts with random numbers. errorLoc, confirmLoc and locEnded
 * play result animations on the big bar, the red background and the logo, and the first two call
 * razLoc before anything else.
 */
using UnityEngine;
using UnityEngine.UI;

public class RawLocator : MonoBehaviour
{
    [HideInInspector]
    public GameObject camLocator;

    public Text crdX;

    public Text crdZ;

    public Text nomTarget;

    public Animator animBigBar;

    public Animator fondRouge;

    public GameObject logo;
    public Material materialConfirmLogo;

    /// <summary>
    /// Restarts the logo animation at its start, removes the confirm material and puts the bar back
    /// to waiting at normal speed.
    /// </summary>
    public void razLoc()
    {
        logo.GetComponent<Animator>().speed = 1f;
        logo.GetComponent<Animator>().Play("logoTerritoireWait", -1, 0f);
        logo.GetComponent<Image>().material = null;
        animBigBar.Play("locatorBigBarWait");
        animBigBar.speed = 1f;
    }

    /// <summary>
    /// Swaps the logo to "logo_" plus the territory name, unless logo changes are locked, a reset
    /// is running, or the territory is unavailable.
    /// </summary>
    public void locChangeSectorSigle(string a)
    {
        if (ActionsF.carteVirtuelle.logoCanChange && !RAZ.restarting)
        {
            if (!Territoire.getByName(a).getIndispo())
            {
                logo.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.territoiresLogos_sp, "logo_" + a);
            }
        }
    }

    public void locChangeSectorSigleD()
    {
    }

    public void locChangeSectorSigleF()
    {
    }

    public void locChangeSectorSigleB()
    {
    }

    public void locChangeSectorSigleC()
    {
    }

    public void errorLoc()
    {
        razLoc();
        fondRouge.Play("locatorFondRougeError", -1, 0f);
        animBigBar.speed = 1f;
    }

    /// <summary>
    /// An accelerated localisation plays the bar at 3.5 times speed, otherwise at 1.5 times.
    /// </summary>
    public void confirmLoc(bool acceleratedLoc = false)
    {
        razLoc();
        fondRouge.Play("locatorFondRougeConfirm", -1, 0f);
        if (acceleratedLoc)
        {
            animBigBar.speed = 3.5f;
        }
        else
        {
            animBigBar.speed = 1.5f;
        }
        animBigBar.CrossFade("locatorBigBarConfirm", 0.1f);
    }

    /// <summary>
    /// Jumps the bar to the end of the confirm animation, freezes the logo on its first frame with
    /// the confirm material, and tells the map that localisation has finished.
    /// </summary>
    public void locEnded()
    {
        animBigBar.Play("locatorBigBarConfirm", -1, 1f);
        logo.GetComponent<Animator>().speed = 0f;
        logo.GetComponent<Animator>().Play("logoTerritoireWait", -1, 0f);
        logo.GetComponent<Image>().material = materialConfirmLogo;
        ActionsF.carteVirtuelle.finLOC(true);
        animBigBar.speed = 1f;
    }

    public void changeLogo(Territoire t)
    {
        logo.GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.superscanLocalisateur_sp, t.Nom);
    }

    private void FixedUpdate()
    {
        if (ActionsF.carteVirtuelle.localisation_en_cours)
        {
            // Random values from 0 to 99999; the Z value is shown with a leading minus.
            crdX.text = Mathf.Floor(Random.value * 100000f).ToString();
            crdZ.text = "-" + Mathf.Floor(Random.value * 100000f).ToString();
        }
    }
}
