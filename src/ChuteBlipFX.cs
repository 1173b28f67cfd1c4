/*
 * Blip on the strategic map that faces the map camera, grows with distance and fades its sound
 * with distance. It updates and plays only while the map is visible, setup has ended and the game
 * isn't paused.
 */
using UnityEngine;

public class ChuteBlipFX : MonoBehaviour
{
 [HideInInspector]
 Camera cameraLink;
 public AudioSource ad;
 float previousDistance = 999;

 void OnEnable()
 {
  cameraLink = GameObject.Find("RTCam_Strategic").GetComponent<Camera>();
 }

 void Update()
 {
  if (cameraLink && ActionsF.carteVirtuelle.isVisible() && GameScene.initEnd && !VarG.modePause)
  {
   transform.rotation = cameraLink.transform.rotation;

   float fl_dist = Vector3.Distance(ActionsF.carteVirtuelle.camStrategic.transform.position,transform.position);
   // Scale and volume are recomputed only when the distance changes.
   if (fl_dist != previousDistance)
   {
    // For example, distance 40 gives 2.5; any distance under 20 is held at 1.5.
    float flScaleCalc = fl_dist * 0.05f + 0.5f;
    if (flScaleCalc <1.5f)
    {
     flScaleCalc = 1.5f;
    }
    transform.localScale = new Vector3(flScaleCalc, flScaleCalc, flScaleCalc);
    // Volume falls linearly, for example 0.4 at distance 150, and is zero from 300 on.
    if (fl_dist < 300) { ad.volume = 1f - fl_dist / 300f - 0.1f; }
    else { ad.volume = 0.0f; }
    previousDistance = fl_dist;
   }
  }
 }

 public void blipSON()
 {
  if (ActionsF.carteVirtuelle.isVisible() && GameScene.initEnd && !VarG.modePause)
  {    
   ad.Play();
  }
 }
}
