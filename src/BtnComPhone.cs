/*
 * Phone variant of a command button: setName stores the key, shows its localised lower-case name
 * and hides the button when the key is empty. Clicks play a sound and pass menu type, index and
 * stored key to PhoneDestinations.BTN; pointer and cross handlers do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnComPhone : MonoBehaviour
{
    public TypeMenu typeParentMenu;
    public GameObject cross, btn;
    public int index;
    public Text txt;
    public bool isSecondary;
    public Image jaugeChargement;
    public string nom;

    public void init(ActionsComCarte a, TypeMenu typeM = TypeMenu.principal, string nom = "", bool withCross = false)
    {
        if (withCross && cross != null)
        {
            cross.SetActive(false);
        }
        if (jaugeChargement != null)
        {
            jaugeChargement.gameObject.SetActive(false);
        }
        setName(nom, false,false);
        // Set after setName, which forces secondaire, so the menu type passed to init wins.
        typeParentMenu = typeM;
        if (!base.gameObject.activeSelf)
        {
            base.gameObject.SetActive(true);
        }
    }

    public void setName(string n, bool crossON, bool main)
    {
        setNameEnd(n, crossON, main, 0f);
    }

    private void setNameEnd(string n, bool crossON = false, bool main = false, float jaugeChargementV = 0)
    {
        // main picks principal, otherwise secondaire, replacing any earlier type.
        if (main)
        {
            typeParentMenu = TypeMenu.principal;
        }
        else
        {
            typeParentMenu = TypeMenu.secondaire;

        }
        nom = n;
        // An empty key blanks the text and hides the button; otherwise the key is lower-cased,
        // looked up with MSG.getName, lower-cased again and the button shown.
        if (n == string.Empty)
        {
            txt.text = string.Empty;
            base.gameObject.SetActive(false);
        }
        else
        {
            txt.text = MSG.getName(n.ToLower()).ToLower();
            base.gameObject.SetActive(true);
            if (crossON)
            {
                txt.color = Color.white;
            }
            else
            {
                txt.color = GameScene.colorParameters.accTextColorPhone;
            }
        }
    }

    public void OnPointerEnter()
    {
        
    }

    public void OnPointerExit()
    {
        
    }

    public void CrossBtn()
    {
        
    }

    public void Btn()
    {
        ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardQTE);
        PhoneDestinations.BTN(typeParentMenu, index, nom);
        
    }
}
