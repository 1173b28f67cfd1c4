/*
 * Runs a city-map window with two views: a gyro view with a locator overlay, and a 3D city camera
 * that can zoom onto set targets. Opening the window shows the gyro view and starts the carteville
 * procedure; closing it stops that procedure and hides the gyro objects. Each afficher_ method
 * fades the locator out, switches to the 3D camera, stops any phone search, and crossfades the
 * city animator once freeCamOFF calls back. recherche_telephones collects the warriors to locate
 * and shows them one at a time in a phone bar through phoneLoc_nextPortrait. Both
 * stopRecherche_telephones and running out of warriors end the search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ActionsCarteVille : ActionsF {
    public FCarteVillePrefab graph;
    public int a;
    public int toursAvantFermeture = 3;
    public bool localisation_en_cours;
    public int toursAvantOuverture = 3;
    public LyokoGuerrier lgToLOCK = null;
    /// <summary>
    /// Rebuilt at the start of each phone search from LyokoGuerrier.liste, keeping only warriors
    /// whose missionDisponible is true. currentPortraitID indexes into it.
    /// </summary>
    public List<LyokoGuerrier> locateLISTE = new List<LyokoGuerrier>();
    /// <summary>
    /// Index in locateLISTE of the portrait last shown. recherche_telephones sets it to -1 so that
    /// the first phoneLoc_nextPortrait call raises it to 0.
    /// </summary>
    public int currentPortraitID = 0;
    /// <summary>
    /// Last zoom target requested. The afficher_ methods compare against it, so asking again for
    /// the current view skips the sound and the camera move. It is reset to nothing on every open.
    /// </summary>
    public zoomOnType zoomType;


    public ActionsCarteVille(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed",
        bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed,
            sizeX, sizeY) {
    }

    // Send the window. Just after it's creation.
    public override void initialisation(FContentPrefab fenetreGameObject) {
        // Most other methods dereference graph, so this must run before any of them.
        graph = fenetreGameObject.GetComponent<FCarteVillePrefab>();
        // Keeps the gyro view and locator hidden from creation until onOpenStarted turns them on.
        disableGyro();
        GameScene.cityMap3DCam.SetActive(false);
    }

    public override void onOpenStarted() {
        GameScene.cityMapGyro.SetActive(true);
        GameScene.cityMapGyroCam.SetActive(true);
        GameScene.cityMap3DCam.SetActive(false);
        zoomType = zoomOnType.nothing;
        graph.rawLocator.gameObject.SetActive(true);
        graph.rawLocator.alpha = 1;
        // A zero-duration fade sets the bar's alpha to 0 at once, so the later fade to 1 in
        // recherche_telephones starts from transparent.
        graph.phoneBar.gameObject.GetComponent<Image>().DOFade(0, 0f);
        graph.phoneBar.gameObject.SetActive(false);
    }

    public override void onOpenFinished() {
        GameScene.gProcedures.carteville.initialiser();
    }

    public override void onCloseStarted() {
        // The reseauElectrique window is closed together with this one when it is open.
        if (reseauElectrique.isOpen()) reseauElectrique.fermer();
        GameScene.gProcedures.carteville.stopper();
    }

    public override void onCloseFinished() {
        disableGyro();
        GameScene.cityMap3DCam.SetActive(false);
    }

    public override void updateTimers() {
        if (isOpen()) {
            bool plantWarning = false;
            // The warning is recomputed on every call, so it turns off as soon as no
            // PowerPlantOverload attack remains. It is only updated while this window is open.
            if (Camps.xana.hasAttackOfType(TypeAttaque.PowerPlantOverload)) plantWarning = true;
            GameScene.cityMap3D.GetComponent<CityMapObjects>().powerPlantWarning.SetActive(plantWarning);
        }
    }

    public void disableGyro() {
        graph.rawLocator.gameObject.SetActive(false);
        GameScene.cityMapGyro.SetActive(false);
        GameScene.cityMapGyroCam.SetActive(false);
    }

    public void afficher_Global() {
        // An etat of 0 sends the user to msg_pas_init instead of zooming.
        if (carteVille.etat != 0) {
            PortraitPhoneLoc.deselectAny();
            // An alpha of 1 means the gyro view is fully shown. The 3D camera turns on
            // immediately, while the gyro objects go off only when the 1-second fade completes.
            // While a fade is still running, alpha is below 1 and no second fade starts.
            if (graph.rawLocator.alpha >= 1) {
                graph.rawLocator.DOFade(0, 1f).OnComplete(() => disableGyro());
                GameScene.cityMap3DCam.SetActive(true);
            }

            if ((zoomType != zoomOnType.global)) {
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapUnzoom2);
                zoomType = zoomOnType.global;
                GameScene.gProcedures.cartevilleRecherchePhone.stopper();
                // The animator crossfade waits for freeCamOFF to invoke this callback.
                CityMapObjects.Instance.freeCamOFF(() => afficher_Globalend());
            }
        }
        else GameScene.gProcedures.carteville.msg_pas_init();
    }

    public void afficher_Globalend() {
        GameScene.cityMap3D.GetComponent<Animator>().CrossFade("camCity_base", 0.4f);
    }

    public void afficher_Powerplant() {
        PortraitPhoneLoc.deselectAny();
        if (graph.rawLocator.alpha >= 1) {
            // reseauElectrique.execution runs after the fade, or immediately when the locator is
            // already hidden. Either way it is reached before the etat check below. Unlike the
            // other zoom methods, disableGyro here runs right away rather than when the fade
            // completes.
            graph.rawLocator.DOFade(0, 1f).OnComplete(() => { reseauElectrique.execution(); });
            disableGyro();
            GameScene.cityMap3DCam.SetActive(true);
        }
        else reseauElectrique.execution();

        if (carteVille.etat != 0) {
            if (zoomType != zoomOnType.powerplant) {
                zoomType = zoomOnType.powerplant;
                GameScene.gProcedures.cartevilleRecherchePhone.stopper();
                CityMapObjects.Instance.freeCamOFF(() => afficher_PowerPlantend());
            }
            else MSG.aff2(MSG.getWord("affichagePetro") + " " + MSG.getWord("deja") + " " + MSG.getWord("init"), MSGcolor.blue);
        }
        else GameScene.gProcedures.carteville.msg_pas_init();
    }

    public void afficher_PowerPlantend() {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapZoom2);
        GameScene.cityMap3D.GetComponent<Animator>().CrossFade("camCity_plant", 0.4f);
        MSG.aff2(MSG.getWord("affichagePetro") + " " + MSG.getWord("init"), MSGcolor.blue);
    }

    public void afficher_District() {
        if (graph.rawLocator.alpha >= 1) {
            graph.rawLocator.DOFade(0, 1f).OnComplete(() => disableGyro());
            GameScene.cityMap3DCam.SetActive(true);
        }

        // This gate checks carteVille.isOpen rather than etat. Unlike the other zooms, this method
        // does not deselect portraits.
        if (carteVille.isOpen()) {
            if (zoomType != zoomOnType.district) {
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapUnzoom);
                zoomType = zoomOnType.district;
                GameScene.gProcedures.cartevilleRecherchePhone.stopper();
                CityMapObjects.Instance.freeCamOFF(() => afficher_Districtend());
            }
        }
        else GameScene.gProcedures.carteville.msg_pas_init();
    }
    public void afficher_Districtend() { GameScene.cityMap3D.GetComponent<Animator>().CrossFade("camCity_district", 0.4f); }

    public void afficher_Kadic() {
        PortraitPhoneLoc.deselectAny();
        if (graph.rawLocator.alpha >= 1) {
            graph.rawLocator.DOFade(0, 1f).OnComplete(() => disableGyro());
            GameScene.cityMap3DCam.SetActive(true);
        }

        // This gate checks this window's own isOpen.
        if (isOpen()) {
            if (zoomType != zoomOnType.kadic) {
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapZoom);
                zoomType = zoomOnType.kadic;
                GameScene.gProcedures.cartevilleRecherchePhone.stopper();
                CityMapObjects.Instance.freeCamOFF(() => afficher_Kadicend());
            }
        }
        else GameScene.gProcedures.carteville.msg_pas_init();
    }

    public void afficher_Kadicend() {
        GameScene.cityMap3D.GetComponent<Animator>().CrossFade("camCity_kadik", 0.5f);
    }

    public void recherche_telephones() {
        if (carteVille.isOpen()) {
            // The search procedure's etat being true means a search is already running, so a
            // second request only shows a message.
            if (!GameScene.gProcedures.cartevilleRecherchePhone.etat) {
                PortraitPhoneLoc.deselectAny();
                locateLISTE.Clear();
                // This call must come before initialiser. When the view is not already district,
                // afficher_District calls cartevilleRecherchePhone.stopper, which would otherwise
                // stop the search just started.
                afficher_District();
                GameScene.gProcedures.cartevilleRecherchePhone.initialiser();
                if (graph.rawLocator.alpha >= 1) {
                    graph.rawLocator.DOFade(0, 1f).OnComplete(() => disableGyro());
                    GameScene.cityMap3DCam.SetActive(true);
                }

                graph.phoneBar.gameObject.SetActive(true);
                graph.phoneBar.gameObject.GetComponent<Image>().DOFade(1, 2);
                foreach (LyokoGuerrier lguerrier in LyokoGuerrier.liste) {
                    if (lguerrier.missionDisponible) locateLISTE.Add(lguerrier);
                }
                currentPortraitID = -1;
                // If no warrior has missionDisponible, this first call falls straight into the
                // else branch and stops the search.
                phoneLoc_nextPortrait();
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapPhoneBarAppear);
            }
            else MSG.aff2(MSG.getWord("recherchePhone") + " " + MSG.getWord("deja") + " " + MSG.getWord("init"), MSGcolor.blue);
        }
        else GameScene.gProcedures.carteville.msg_pas_init();
    }
    public void stopRecherche_telephones() {
        // The bar is deactivated only after its 2-second fade completes.
        graph.phoneBar.gameObject.GetComponent<Image>().DOFade(0, 2).OnComplete(() => {
            graph.phoneBar.gameObject.SetActive(false);
        });
        GameScene.gProcedures.cartevilleRecherchePhone.terminer();
    }

    /// <summary>Load the next portrait of the next lyokoWarrior to locate.</summary>
    public void phoneLoc_nextPortrait() {
        // With three warriors, successive calls show indexes 0, 1 and 2. The fourth call reaches
        // the else branch, resets the index to 0 and stops the search procedure.
        currentPortraitID++;
        if (currentPortraitID < locateLISTE.Count) {
            // Portrait objects are created only when none exists yet for this index and are kept
            // in portraits_GraphListe afterwards; later searches reuse them, and setPortrait is
            // called on each one shown.
            if (graph.portraits_GraphListe.Count <= currentPortraitID) {
                GameObject go = UnityEngine.Object.Instantiate(Resources.Load("Autres/PortraitPhonePrefab")) as GameObject;
                go.transform.SetParent(graph.phoneBar, false);
                graph.portraits_GraphListe.Add(go);
            }
            // setPortrait receives both the warrior and its position in locateLISTE.
            graph.portraits_GraphListe[currentPortraitID].GetComponent<PortraitPhoneLoc>().setPortrait(locateLISTE[currentPortraitID], currentPortraitID);
            // show phone cross.
            LyokoGuerrier.getByName(locateLISTE[currentPortraitID].nom).phoneGuide.gameObject.SetActive(true);
            graph.portraits_GraphListe[currentPortraitID].SetActive(true);
        }
        else {
            Debug.Log("maxportraits PHONE reached");
            // Resetting to 0 here does not clear locateLISTE; a new recherche_telephones call
            // rebuilds it and sets the index back to -1.
            currentPortraitID = 0;
            GameScene.gProcedures.cartevilleRecherchePhone.stopper();
        }
    }
}
