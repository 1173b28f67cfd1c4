/*
 * While the pointer hovers the block, its gauges, arrow and frame are swapped for a list of names.
 * A cross shows when Camps.jeremie's current energy is under a threshold and the gauges are
 * visible. initialiser sets the threshold; the hover handlers and MAJaffCroixVerif keep the cross
 * in step.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class BlocEnergie : MonoBehaviour, IPointerExitHandler, IPointerEnterHandler
{
    [HideInInspector]
    public int tauxCroix, decalageBarres;
    [HideInInspector]
    public bool croixVisible = true;
    public GameObject nomsLISTE;
    public Text nomsLISTEtxt;
    public GaugeVirtualObject jauges;
    public GameObject cadre;
    public Animator croix;
    public Animator flecheAnim;

    bool isDown, isOver;

    public void initialiser(int TAUXbarres, int TAUXapparitionCroix)
    {
        // The level below which the cross appears.
        tauxCroix = TAUXapparitionCroix;
        decalageBarres = TAUXbarres;
    }

    public void OnPointerEnter(PointerEventData data)
    {
        affEnergieNames(true);
    }

    public void OnPointerExit(PointerEventData data)
    {
        affEnergieNames(false);
    }

    public void affEnergieNames(bool aff)
    {
        // Hovering shows names and hides arrow, gauges and frame; croixVisible follows so the
        // cross hides too.
        nomsLISTE.SetActive(aff);
        flecheAnim.gameObject.SetActive(!aff);
        jauges.gameObject.SetActive(!aff);
        cadre.SetActive(!aff);
        croixVisible = !aff;
        MAJaffCroixVerif();
    }

    public void MAJaffCroixVerif()
    {
        if (croixVisible)
        {
            // Strictly below: with tauxCroix 20, energy 19 shows the cross and 20 hides it.
            if (Camps.jeremie.energieMANAGER.tauxACTUEL < tauxCroix)
            {
                croix.gameObject.SetActive(true);
            }
            else
            {
                croix.gameObject.SetActive(false);
            }
        }
        else
        {
            croix.gameObject.SetActive(false);
        }

    }
}
