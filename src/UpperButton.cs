/*
 * Runs the toolbar buttons, choosing both label and action from the GameObject's name. MajName
 * writes the label from MSG words, fixed text or the names bound to the F-key shortcuts, so the
 * label only reflects a new binding after MajName runs again. Clic plays a click sound, or the
 * screenshot sound for the screen button, then dispatches to pause, fullscreen, search, terminal,
 * screenshot capture or one of eight F-key shortcuts. A name matching no case leaves the label
 * unchanged and, on click, only plays the sound.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using System.IO;

public class UpperButton : MonoBehaviour {
    public Text texte;
    static Dictionary<string, int> ht;
    static Dictionary<string, int> hu;

    public void MajName () {

        switch(name) {
            case "menu":
                texte.text = "menu";
                break;
            case "fullscreen":
                texte.text = MSG.getWord("fullscreen") +" on/off";
                break;
            case "search":
            texte.text = MSG.getWord("search");
                break;
            case "sound":
                texte.text = "sound on/off";
                break;
            case "screen":
            texte.text = MSG.getWord("screenshot");
                break;
            case "terminal":
                texte.text = "terminal";
                break;
            case "shortcut1":
                texte.text = FKeyCommandes.F1command.nom;
                break;
            case "shortcut2":
                texte.text = FKeyCommandes.F2command.nom;
                break;
            case "shortcut3":
                texte.text = FKeyCommandes.F3command.nom;
                break;
            case "shortcut4":
                texte.text = FKeyCommandes.F4command.nom;
                break;
            case "shortcut5":
                texte.text = FKeyCommandes.F5command.nom;
                break;
            case "shortcut6":
                texte.text = FKeyCommandes.F6command.nom;
                break;
            case "shortcut7":
                texte.text = FKeyCommandes.F7command.nom;
                break;
            case "shortcut8":
                texte.text = FKeyCommandes.F8command.nom;
                break;
            default:
                break;

        }
    }

    public void Clic () {

        if (name != "screen") {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        } else {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }

        switch(name) {
            case "menu":
                GameScene.enablePause();
                break;
            case "fullscreen":
                GameScene.fullscreenChange();
                break;
            case "search":
                ActionsF.kiwi.execution(true);
                break;
            case "screen":
                // The stamp joins the short date, the short time and the seconds in the current
                // culture's format, with no separator before the seconds.
                string re = DateTime.Now.ToShortDateString() +"_"+ DateTime.Now.ToShortTimeString() + DateTime.Now.Second.ToString();
                // Underscores become hyphens before slashes and colons become underscores, so the
                // date/time split stays distinct: 'd/m/y_h:mm' with second s ends as
                // 'd_m_y-h_mms'; spaces and commas some formats contain are then dropped.
                re = re.Replace("_", "-");
                re = re.Replace("/", "_");
                re = re.Replace(":", "_");
				re = re.Replace(" ", string.Empty);
                re = re.Replace(",", string.Empty);
                Debug.Log("toTime"+ re);
                // The file is named IFSCL, the version number, an underscore and the stamp, as PNG
                // under VarG.screenshotPath, which chargerPreferences creates if it is absent.
                Application.CaptureScreenshot(Path.Combine(VarG.screenshotPath, "IFSCL" + VarG.numeroversion.ToString() + "_" + re + ".png"));

                // Activates FiltresSystem's screenshot filter object once the capture is
                // requested.
                FiltresSystem.instance._fScreenshot.SetActive(true);
                break;
            case "terminal":
					ActionsF.commandes.execution(true);
                break;
            case "shortcut1":
					// Each shortcut button runs whatever command name is currently bound to its F
					// key.
					ActionsF.commandes.CallFShortcut(FKeyCommandes.F1command.nom);
                break;
            case "shortcut2":
					ActionsF.commandes.CallFShortcut(FKeyCommandes.F2command.nom);
                break;
            case "shortcut3":
					ActionsF.commandes.CallFShortcut(FKeyCommandes.F3command.nom);
                break;
            case "shortcut4":
					ActionsF.commandes.CallFShortcut(FKeyCommandes.F4command.nom);
                break;
            case "shortcut5":
					ActionsF.commandes.CallFShortcut(FKeyCommandes.F5command.nom);
                break;
            case "shortcut6":
					ActionsF.commandes.CallFShortcut(FKeyCommandes.F6command.nom);
                break;
            case "shortcut7":
					ActionsF.commandes.CallFShortcut(FKeyCommandes.F7command.nom);
                break;
            case "shortcut8":
					ActionsF.commandes.CallFShortcut(FKeyCommandes.F8command.nom);
                break;


        }
    }
}
