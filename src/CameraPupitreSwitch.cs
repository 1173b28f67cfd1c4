/*
 * Toggles between showing the stage through mainCamera directly and showing it as a render texture
 * seen from playerCamera. The current mode is read from whether mainCamera renders into rt_ecran.
 */
using UnityEngine;
using UnityEngine.UI;

public class CameraPupitreSwitch : MonoBehaviour 
{
 public RenderTexture rt_ecran;
 public Camera mainCamera, playerCamera;
 public Canvas eventStage;
 public GameObject musicObject;
 public int format = 16;
 
 
 

 
 /// <summary>
 /// switch camera from player to ecran
 /// </summary>
 public void SwitchCamera()
 {
  // Back to direct view: the stage canvas returns to camera space, UI events use mainCamera, and
  // the music object moves under it.
  if (mainCamera.targetTexture == rt_ecran)
  {
   GameScene.stageRef.GetComponent<Canvas>().renderMode = RenderMode.ScreenSpaceCamera;
   mainCamera.targetTexture = null;
   mainCamera.orthographicSize = 540;

   eventStage.worldCamera = mainCamera;
   
   playerCamera.gameObject.SetActive(false);
   musicObject.transform.SetParent(mainCamera.transform);
  }
  else
  {
   playerCamera.gameObject.SetActive(true);
   GameScene.stageRef.GetComponent<Canvas>().renderMode = RenderMode.WorldSpace;
   mainCamera.targetTexture = rt_ecran;
   mainCamera.orthographicSize = 950;

   eventStage.worldCamera = playerCamera;
   
   musicObject.transform.SetParent(playerCamera.transform); 
  }
  Debug.Log("IFSCLcamera Switch!");
 }


}
