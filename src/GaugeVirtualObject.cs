/*
 * Drives animated percentage gauges. Each instance adds itself to a shared static list in Start. A
 * static MainTimer is polled through updateTimersFast, and when it reports its increment it moves
 * every registered gauge one unit toward its target. UpdateJaugesValue only sets the target; the
 * sprite and percentage text change step by step in Animerscannerpower. initialisation starts the
 * shared timer, and razALL empties the list, so gauges are no longer animated until they register
 * again.
 */
using Edelweiss.Coroutine;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class GaugeVirtualObject : MonoBehaviour
{
    public Image gauges;
    public Text pourcentage;
    public bool bigBars = true;

    private int currentAvancee;
    private SafeCoroutine sc;
    public int targetPuissance;
    public static MainTimer TGauge = new MainTimer(0.01f);
    public static List<GaugeVirtualObject> liste = new List<GaugeVirtualObject>();

    private void Start()
    {
        liste.Add(this);
    }

    public static void razALL()
    {
        liste.Clear();
    }

    public static void initialisation()
    {
        TGauge.Start();
    }

    public void UpdateJaugesValue(int NEWtargetPuissance)
    {
        targetPuissance = NEWtargetPuissance;
    }

    public static void updateTimersFast()
    {
        if (TGauge.incrementReach())
        {
            foreach (GaugeVirtualObject gvo in GaugeVirtualObject.liste)
            {
                gvo.Animerscannerpower();
            }
        }
    }

    /// <summary>
    /// Drops the shown value to 0 and frame 0 at once but leaves targetPuissance alone, so later
    /// ticks climb back toward the old target.
    /// </summary>
    public void raz()
    {
        currentAvancee = 0;
        if (pourcentage != null)
        {
            pourcentage.text = "0%";
        }
        if (bigBars)
        {
            this.gauges.sprite = SpriteSheet.getByName(GameScene.gaugeL_sp, "sps_gaugeL_0");
        }
        else
        {
            this.gauges.sprite = SpriteSheet.getByName(GameScene.scannerGreen_sp, "sps_scanner_green_0");
        }
    }

    private void Animerscannerpower()
    {
        // A gauge that is inactive or disabled skips the step and keeps its current value until it
        // is enabled again.
        if (base.isActiveAndEnabled)
        {
            if (targetPuissance > currentAvancee)
            {
                currentAvancee++;
            }
            else if (targetPuissance < currentAvancee)
            {
                currentAvancee--;
            }
            // At zero the sprite is left as it was, so only raz puts frame 0 back.
            if (currentAvancee > 0)
            {
                // Worked: a value of 150 is clamped to 100 and shows frame "_99", and a value of 1
                // shows frame "_0". The text below still uses the unclamped value, e.g. "150%".
                int index = currentAvancee;
                if (currentAvancee > 100)
                {
                    index = 100;
                }
                if (bigBars)
                {
                    this.gauges.sprite = SpriteSheet.getByName(GameScene.gaugeL_sp, "sps_gaugeL_" + (index - 1));
                }
                else
                {
                    this.gauges.sprite = SpriteSheet.getByName(GameScene.scannerGreen_sp, "sps_scanner_green_" + (index - 1));
                }
            }
            if (pourcentage != null)
            {
                pourcentage.text = currentAvancee + "%";
            }
        }
    }
}
