/*
 * A clickable portrait in the city map's phone-location panel, tied to one LyokoGuerrier set
 * through setPortrait. Update polls that member every so often and tints the portrait orange when
 * it is blocked, green in any virtual world, and blue otherwise. Clicking selects the portrait: it
 * switches the city camera to free mode, points the map at the member's phone, clears selection on
 * every portrait in the graph's list and then highlights itself. The static razLocPhone undoes a
 * selection, and the two portraitPhoneCall methods move on to the next portrait and slide this one
 * into its slot.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PortraitPhoneLoc : MonoBehaviour
{
    public Animator animator;

    public bool selected;

    public Image additive;

    /// <summary>
    /// Shared registry of portraits; Start adds each instance only once.
    /// </summary>
    public static List<PortraitPhoneLoc> liste = new List<PortraitPhoneLoc>();

    public LyokoGuerrier lg;

    /// <summary>
    /// Caches the tint that was applied last, so checkColor touches the Image only when the state
    /// changes.
    /// </summary>
    public phoneColors currentColor = phoneColors.normal;

    /// <summary>
    /// Index into the graph's portraitPosList, used as this portrait's slide target.
    /// </summary>
    private int id;

    /// <summary>
    /// Frame counter for Update. OnEnable sets it to 60, so the first counted frame after enabling
    /// goes past 60 and checks the colour at once.
    /// </summary>
    public int updateNb;

    private void Start()
    {
        if (!liste.Contains(this))
        {
            liste.Add(this);
        }
        GetComponent<Image>().enabled = false;
    }

    private void OnEnable()
    {
        GetComponent<Image>().color = GameScene.colorParameters.portraitPhoneBlue;
        currentColor = phoneColors.normal;
        updateNb = 60;
    }

    /// <summary>
    /// Being blocked takes priority over the world, so a blocked member on Lyoko shows orange. The
    /// branch that returns to normal leaves the additive overlay as it is, unlike the other two
    /// branches.
    /// </summary>
    public void checkColor()
    {
        if (lg == null)
        {
            return;
        }
        if (lg.getBloqueur() != null)
        {
            if (currentColor != phoneColors.blocked)
            {
                GetComponent<Image>().color = GameScene.colorParameters.portraitPhoneOrange;
                additive.gameObject.SetActive(false);
                currentColor = phoneColors.blocked;
            }
        }
        else if (lg.world == WorldType.lyoko || lg.world == WorldType.frontiere || lg.world == WorldType.replika || lg.world == WorldType.merNumerique || lg.world == WorldType.boss)
        {
            if (currentColor != phoneColors.lyoko)
            {
                GetComponent<Image>().color = GameScene.colorParameters.portraitPhoneGreen;
                additive.gameObject.SetActive(false);
                currentColor = phoneColors.lyoko;
            }
        }
        else if (currentColor != phoneColors.normal)
        {
            GetComponent<Image>().color = GameScene.colorParameters.portraitPhoneBlue;
            currentColor = phoneColors.normal;
        }
    }

    /// <summary>
    /// The colour is checked once every 61 frames. Nothing runs during a reset, before init ends,
    /// while paused, or before a member is assigned.
    /// </summary>
    private void Update()
    {
        // The counter advances only while all four conditions hold, so pauses and resets hold the
        // count where it stands.
        if (!RAZ.restarting && GameScene.initEnd && !VarG.modePause && lg != null)
        {
            updateNb++;
            if (updateNb > 60)
            {
                updateNb = 0;
                checkColor();
            }
        }
    }

    /// <summary>
    /// The sprite is looked up as "sps_phoneLocPortraits_" followed by the member's nom. The button
    /// stays disabled until portraitPhoneCallslide enables it.
    /// </summary>
    public void setPortrait(LyokoGuerrier newPortraitLG, int ID)
    {
        lg = newPortraitLG;
        id = ID;
        GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.phoneLocPortraits_sp, "sps_phoneLocPortraits_" + lg.nom);
        GetComponent<Button>().enabled = false;
        animator.enabled = true;
    }

    /// <summary>
    /// A second click on an already selected portrait calls deselectAny instead. When the map is
    /// zoomed on kadic, it first backs out to the district view with a sound and a camera
    /// crossfade.
    /// </summary>
    public void OnClick()
    {
        if (!selected)
        {
            if (ActionsF.carteVille.zoomType == zoomOnType.kadic)
            {
                ActionsF.carteVille.zoomType = zoomOnType.district;
                ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapUnzoom);
                GameScene.cityMap3D.GetComponent<Animator>().CrossFade("camCity_district", 0.1f);
            }
            CityMapObjects.Instance.freeCamON();
            CityMapObjects.Instance.locOnPhone = PhoneGuide.get(lg.nom);
            PhoneGuide.reduireAll();
            // Every portrait in the list is cleared, this one included, before this one is marked
            // as selected, so only one stays highlighted.
            foreach (GameObject item in ActionsF.carteVille.graph.portraits_GraphListe)
            {
                item.GetComponent<PortraitPhoneLoc>().setFalse();
            }
            selected = true;
            additive.gameObject.SetActive(true);
            additive.enabled = true;
            // Fades the overlay alpha to 0.3 over 0.1 seconds. setFalse fades it back to 1, but it
            // has already deactivated the overlay.
            additive.DOColor(new Color(additive.color.r, additive.color.g, additive.color.b, 0.3f), 0.1f);
        }
        else
        {
            deselectAny();
        }
    }

    public void setFalse()
    {
        selected = false;
        additive.gameObject.SetActive(false);
        additive.enabled = false;
        additive.DOColor(new Color(additive.color.r, additive.color.g, additive.color.b, 1f), 0.1f);
    }

    /// <summary>
    /// Only turns off the free camera and leaves the selected flags untouched.
    /// </summary>
    public static void deselectAny()
    {
        CityMapObjects.Instance.freeCamOFF(null);
    }

    /// <summary>
    /// Clears the phone target and every selection, then turns all phones to face the locator
    /// camera and enlarges them, undoing what OnClick reduced.
    /// </summary>
    public static void razLocPhone()
    {
        CityMapObjects.Instance.locOnPhone = null;
        foreach (GameObject item in ActionsF.carteVille.graph.portraits_GraphListe)
        {
            item.GetComponent<PortraitPhoneLoc>().setFalse();
        }
        PhoneGuide.setFacingCam(CityMapObjects.Instance.cameraLoc.gameObject.GetComponent<Camera>());
        PhoneGuide.agrandirAll();
    }

    public void portraitPhoneCallnext()
    {
        ActionsF.carteVille.phoneLoc_nextPortrait();
    }

    public void portraitPhoneCallslide()
    {
        animator.enabled = false;
        ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapPhoneAppear);
        // Slides over 1 second to the x position of slot id, and only then enables clicking.
        base.transform.DOLocalMoveX(ActionsF.carteVille.graph.portraitPosList[id].transform.localPosition.x, 1f);
        GetComponent<Button>().enabled = true;
    }
}
