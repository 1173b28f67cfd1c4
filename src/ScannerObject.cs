/*
 * Shows one scanner in the UI. Each widget adds itself to the static liste in Awake and is bound
 * to a Scanner by list index. updateTimersFast calls Animerscannerpower on every widget. That call
 * shows the box for an unpowered scanner; otherwise it moves the displayed percentage toward the
 * scanner's puissance, but only while ActionsF.scanners.etat is 1 or 2, and updates the gauge
 * sprite and the text.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class ScannerObject : MonoBehaviour {
    public Animator cercleanim0;
    public Animator cercleanim1;
    public Animator cercleanim2;
    public Animator fxSelection;
    public GameObject box;
    public Image gauges;
    public Text pourcentage;
    public Animator barre_virt;
    public Animator barre_green;
    /// <summary>
    /// The percentage on screen, which lags behind scannerMatch.puissance.
    /// </summary>
    private int currentAvancee = 0;
    private Scanner scannerMatch;


    public static List<ScannerObject> liste = new List<ScannerObject>();
    public void Awake()
    {
        liste.Add(this);
    }
    /// <summary>
    /// Clears only the registry; the widgets themselves are not destroyed.
    /// </summary>
    public static void razListe()
    {
        liste.Clear();
    }
    /// <summary>
    /// Indexes Scanner.liste, so the scanners must already exist there.
    /// </summary>
    public void SetMatchingScanner(int a)
    {
        scannerMatch = Scanner.getScanner(a);
    }

    /// <summary>
    /// Sets the display one point below the target, so the next animation call reaches it at once;
    /// for example, puissance 100 sets 99, and the next call moves it to 100.
    /// </summary>
    public void UpdateJauges(bool direct=false)
    {
        if (direct)
        {
            currentAvancee = scannerMatch.puissance - 1;
        }
    }

    public static void updateTimersFast()
    {
        foreach (ScannerObject so in liste)
        {
            so.Animerscannerpower();
        }
    }
	
    
	public void Animerscannerpower()
	{
        if (scannerMatch != null)
        {
            if (!scannerMatch.activable)
            {
                box.SetActive(true);
                gauges.gameObject.SetActive(false);
            } else {
                box.SetActive(false);
                gauges.gameObject.SetActive(true);
                // When the display already equals puissance, nothing is redrawn, not even the
                // text.
                if (scannerMatch.puissance != currentAvancee)
                {
                    if (ActionsF.scanners.etat == 1 || ActionsF.scanners.etat == 2) //transf purement
                    {
                        // Three identical steps move the display by up to 3 per call without
                        // passing the target; going from 0 to 100 takes 34 calls.
                        if (scannerMatch.puissance > currentAvancee)
                        {
                            currentAvancee++;
                        }
                        else if (scannerMatch.puissance < currentAvancee)
                        {
                            currentAvancee--;
                        }

                        if (scannerMatch.puissance > currentAvancee)
                        {
                            currentAvancee++;
                        }
                        else if (scannerMatch.puissance < currentAvancee)
                        {
                            currentAvancee--;
                        }
                        if (scannerMatch.puissance > currentAvancee)
                        {
                            currentAvancee++;
                        }
                        else if (scannerMatch.puissance < currentAvancee)
                        {
                            currentAvancee--;
                        }

                        // The sprite index is one less than the percentage, so 1% uses
                        // "sps_scanner_green_0" and 100% uses "sps_scanner_green_99". At 0 or
                        // below the gauge is hidden, though the text is still updated.
                        if (currentAvancee <= 0)
                        {
                            gauges.gameObject.SetActive(false);
                        }
                        else
                        {
                            gauges.gameObject.SetActive(true);
                            gauges.sprite = SpriteSheet.getByName(GameScene.scannerGreen_sp, "sps_scanner_green_" + (currentAvancee - 1));
                        }
                        pourcentage.text = currentAvancee + "%";
                    }
                }
            }
        }
	}

}
