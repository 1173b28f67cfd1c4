/*
 * Caches its CanvasGroup in Awake, and refreshes the name of every listed upper button when
 * initialisation or MajNames is called.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class InterfaceBoutonsHaut : MonoBehaviour
{
    public CanvasGroup canvasGroup;
    public List<UpperButton> buttons = new List<UpperButton>();

    public void Awake()
    {
        this.canvasGroup = base.GetComponent<CanvasGroup>();
    }

    public void initialisation()
    {
        MajNames();
    }

    public void MajNames()
    {
        foreach (UpperButton ub in buttons)
        {
            ub.MajName();
        }
    }
}
