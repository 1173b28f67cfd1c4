/*
 * Singleton for the city map that switches between a fixed camera and a free camera following the
 * phone location. freeCamON copies the fixed camera's pose into the free camera and hides the
 * fixed one. freeCamOFF tweens back and, through continuer, restores the fixed cameras and runs a
 * callback. PhoneGuide is told which camera to face when the free camera turns on.
 */
using UnityEngine;
using DG.Tweening;

public class CityMapObjects : MonoBehaviour
{
 public delegate void afficher_Zoom();

 public static CityMapObjects Instance;
 public GameObject powerPlantWarning;

 public Transform planTr;
 public PhoneGuide locOnPhone;

 //FreeCam
 public Transform cameraLoc, cameraPivot;
 public Camera freeCamLoc;
 public GameObject freeCamPivot;
 public Transform locTransformSave;
 public Vector3 offsetCamLock = new Vector3(0, 1.2f, 0.7f);



 void Awake()
 {
  // Instance is set in Awake so that freeCamON can reach it.
  Instance = this;
  freeCamLoc.gameObject.SetActive(false);
  freeCamPivot.gameObject.SetActive(false);
 }

 /// <summary>
 /// Case-insensitive lookup in RealObjectif.liste that returns the first match, or null when none
 /// matches.
 /// </summary>
 public static RealObjectif getDestination(string nomObjectif)
 {
  RealObjectif destination = null;
  foreach (RealObjectif obj in RealObjectif.liste)
  {
   if (obj.nom.ToLower() == nomObjectif.ToLower())
   {
    destination = obj;
    break;
   }
  }
  return destination;
 }

 void Update()
 {
  // While locOnPhone is set, every frame starts a new two-second move and rotate tween toward the
  // current phone position minus offsetCamLock.
  if (locOnPhone!=null)
  { 
   freeCamLoc.gameObject.transform.DOMove(locOnPhone.transform.position - offsetCamLock, 2f);

   freeCamLoc.gameObject.transform.DORotate(new Vector3(300, 0, 0), 2,RotateMode.Fast);
  }
 }

 public void freeCamON()
 {
  PhoneGuide.setFacingCam(Instance.cameraLoc.gameObject.GetComponent<Camera>());
  freeCamLoc.gameObject.SetActive(true);
  freeCamPivot.gameObject.SetActive(true);
  // Keeps a reference to the fixed camera's transform, not a copy. It still holds the pose to
  // return to because this code only deactivates that camera and never moves it.
  locTransformSave = cameraLoc.gameObject.transform;
  freeCamPivot.gameObject.transform.position = cameraPivot.position;
  freeCamPivot.gameObject.transform.rotation = cameraPivot.rotation;
  freeCamPivot.gameObject.transform.localScale = cameraPivot.localScale;
  freeCamLoc.gameObject.transform.localPosition = cameraLoc.localPosition;
  freeCamLoc.gameObject.transform.localRotation = cameraLoc.localRotation;
  freeCamLoc.gameObject.transform.localScale = cameraLoc.localScale;
  cameraLoc.gameObject.SetActive(false);
  cameraPivot.gameObject.SetActive(false);
  PhoneGuide.setFacingCam(Instance.freeCamLoc);
 }
 public void freeCamOFF(afficher_Zoom theDelegate)
 {
  PortraitPhoneLoc.razLocPhone();
  if (freeCamLoc.isActiveAndEnabled)
  {
   // Running tweens are killed without completing so the follow tween stops. The rotation tween's
   // completion then calls continuer.
   freeCamLoc.gameObject.transform.DOKill(false);
   freeCamLoc.gameObject.transform.DOLocalMove(locTransformSave.localPosition, 1f);
   freeCamLoc.gameObject.transform.DORotate(locTransformSave.localRotation.eulerAngles, 1,RotateMode.Fast).OnComplete(()=>{continuer(theDelegate);});
  }
  else
  {
   continuer(theDelegate);
  }

  
 }

 public void continuer(afficher_Zoom theDelegate)
 {
  PortraitPhoneLoc.razLocPhone();
  freeCamLoc.gameObject.SetActive(false);
  freeCamPivot.gameObject.SetActive(false);
  cameraLoc.gameObject.SetActive(true);
  cameraPivot.gameObject.SetActive(true);
  // theDelegate may be null, in which case the cameras are restored with no callback.
  if (theDelegate != null)
  {
   theDelegate();
  }
 }

}
