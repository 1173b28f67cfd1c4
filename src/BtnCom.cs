/*
 * A command button on a communication card: it holds the ActionsComCarte that owns it, shows a
 * label with an optional cross, QTE gauge and loading gauge, and forwards clicks, cross clicks and
 * hovers to that owner. init must run before any pointer or click event, since those read acc.
 * Every setName overload ends in setNameEnd, which sets text, cross, grey state and gauges
 * together. Btn passes a QTE result to acc.BTN only during combat while the QTE gauge is shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnCom : MonoBehaviour
{
    [HideInInspector]
    public ActionsComCarte acc;
    [HideInInspector]
    public TypeMenu typeParentMenu;
    public TypeButtonAction buttonAction;
    public GameObject cross, auto, btn;
    public int index;
    public Text txt;
    /// <summary>
    /// greyed mirrors the grey text colour so setGrey recolours only on change; greyedCharge is
    /// true while a loading gauge exists and is not full.
    /// </summary>
    public bool isSecondary, greyed, greyedCharge;
    public JaugeQTE jaugeQTE;
    public Image jaugeChargement;

    public void init(ActionsComCarte a, TypeMenu typeM = TypeMenu.principal, string nom = "", bool withCross = false, bool withAuto = false)
    {
        acc = a;
        typeParentMenu = typeM;
        // Hides the cross only when withCross is set; the auto marker and both gauges are always
        // hidden, then the label is set without a cross.
        if(withCross && cross != null)
        {
            cross.SetActive(false);
        }
        if(auto != null)
        {
            auto.SetActive(false);
        }
        if (jaugeQTE != null)
        {
            jaugeQTE.gameObject.SetActive(false);
        }
        if(jaugeChargement != null)
        {
            jaugeChargement.gameObject.SetActive(false);
        }
        setName(nom, false);
        if (!base.gameObject.activeSelf)
        {
            base.gameObject.SetActive(true);
        }
    }

    public void setName(string n, bool crossON)
    {
        setNameEnd(n, crossON, false, false, 0f);
    }

    public void setName(string n, bool crossON, bool DOgrey)
    {
        setNameEnd(n, crossON, DOgrey, false, 0f);
    }

    public void setName(string n, bool crossON, bool DOgrey, bool jaugeQTE_ON)
    {
        setNameEnd(n, crossON, DOgrey, jaugeQTE_ON, 0f);
    }

    /// <summary>
    /// jaugeChargementV is a percentage from 0 to 100.
    /// </summary>
    public void setName(string n, bool crossON, bool DOgrey, int jaugeChargementV)
    {
        setNameEnd(n, crossON, DOgrey, false, jaugeChargementV);
    }

    private void setNameEnd(string n, bool crossON = false, bool DOgrey = false, bool jaugeQTE_ON = false, float jaugeChargementV = 0)
    {
        txt.text = n;

        if (cross != null)
        {
            cross.SetActive(crossON);
            // A cross turns the text white; without one, text takes accTextColor unless greyed,
            // leaving the grey colour to setGrey.
            if (crossON)
            {
                txt.color = Color.white;
            }
            else
            {
                if(!DOgrey)
                    txt.color = GameScene.colorParameters.accTextColor;
            }
        }

        // setGrey compares with greyed and changes colour only when the grey state flips.
        setGrey(DOgrey);

        if(jaugeQTE != null)
        {
            if (jaugeQTE_ON)
            {
                if (!jaugeQTE.gameObject.activeSelf)
                    jaugeQTE.gameObject.SetActive(true);
            }
            else
            {
                if (jaugeQTE.gameObject.activeSelf)
                    jaugeQTE.gameObject.SetActive(false);
            }
        }
        
        if(jaugeChargement != null)
        {
            if (jaugeChargementV > 0f)
            {
                if (!jaugeChargement.gameObject.activeSelf)
                    jaugeChargement.gameObject.SetActive(true);
                // Percent to fill: 50 gives 0.5.
                jaugeChargement.fillAmount = jaugeChargementV / 100f;
            }
            else
            {
                if (jaugeChargement.gameObject.activeSelf)
                {
                    jaugeChargement.fillAmount = 0f;
                    jaugeChargement.gameObject.SetActive(false);
                }
            }
            // Any fill other than exactly 1, including a hidden gauge at 0, sets greyedCharge;
            // only a value of 100 clears it.
            if (jaugeChargement.fillAmount != 1f)
            {
                if (!greyedCharge)
                {
                    greyedCharge = true;
                }
            }
            else
            {
                if (greyedCharge)
                {
                    greyedCharge = false;
                }
            }
        }
        else
        {
            // With no loading gauge greyedCharge is always false.
            if (greyedCharge)
            {
                greyedCharge = false;
            }
        }
    }

    public void setGrey(bool DOgrey = false)
    {
        if (DOgrey)
        {
            if (!greyed)
            {
                txt.color = Color.grey;
                greyed = true;
            }
        }
        else
        {
            if (greyed)
            {
                txt.color = GameScene.colorParameters.accTextColor;
                greyed = false;
            }
        }
    }

    public void OnPointerEnter()
    {
        // In combat while not waiting for a turn, attack info for this index shows unless a
        // secondary menu other than combo is open.
        if (acc.guideCible.en_combatEnCours && !acc.guideCible.attendsBattleTurn)
        {
            if (!acc.inSecondaryMenu || (acc.inSecondaryMenu && acc.chosenSMenu == SecondaryMenu.combo))
                acc.affInfoAttaque(index);        
        }
        switch (buttonAction)
        {
            case TypeButtonAction.sendVisual:
                acc.affInfoVisual("envoyerVisuel_description");
                break;
            case TypeButtonAction.remonterSurface:
                acc.affInfoVisual("backUpVehicleDESCR");
                break;
            case TypeButtonAction.repairDNA:
            case TypeButtonAction.repairEarthCode:
            case TypeButtonAction.exchangeDNA:
            case TypeButtonAction.monterTour:
                // These four actions explain themselves only when the button is greyed.
                if (greyed)
                {
                    acc.affInfoVisual("letVehicleOutside");
                }
                break;
            default:
                break;
        }
    }

    public void OnPointerExit()
    {
        // Combat info is hidden only outside secondary menus.
        if (!acc.inSecondaryMenu && acc.guideCible.en_combatEnCours && !acc.guideCible.attendsBattleTurn)
        {
            acc.desaffInfo();
        }
        switch (buttonAction)
        {
            case TypeButtonAction.sendVisual:
            case TypeButtonAction.remonterSurface:
                acc.desaffInfo();
                break;
            case TypeButtonAction.repairDNA:
            case TypeButtonAction.repairEarthCode:
            case TypeButtonAction.exchangeDNA:
            case TypeButtonAction.monterTour:
                if (greyed)
                {
                    acc.desaffInfo();
                }
                break;
            default:
                break;
        }
    }

    public void CrossBtn()
    {
        acc.BTNcross(typeParentMenu, buttonAction);
    }

    public void Btn()
    {
        // Greyed buttons ignore clicks.
        if (!greyed)
        {
            if (jaugeQTE != null && acc.guideCible.en_combatEnCours)
            {
                if (jaugeQTE.gameObject.activeSelf)
                {
                    // The QTE result is true only when the gauge is shown during combat and isGood
                    // holds; a success also plays a sound.
                    if (jaugeQTE.isGood())
                    {
                        acc.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardQTE);
                    }
                    acc.BTN(typeParentMenu, index, buttonAction, jaugeQTE.isGood());
                }
                else
                {
                    acc.BTN(typeParentMenu, index, buttonAction, false);
                }
            }
            else
            {
                acc.BTN(typeParentMenu, index, buttonAction, false);
            }
        }
    }
}
