/*
 * Shows a random flickering reading until the charge animation reports state 6, which freezes it
 * at "99,99"; other states go to GameScene.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChargeurCLP : MonoBehaviour
{
 public Text texte;
 /// <summary>
 /// TRUE when full
 /// </summary>
 public bool stopNums;

 void Start()
 {
  stopNums = false;
 }

 public void callFromChargeurAnm(int chargeurState)
 {
  if (chargeurState == 6) { stopNums = true; texte.text = "99,99"; }
  else { GameScene.callFromChargeurAnm(chargeurState); }
 }

 void OnDisable()
 {
  stopNums = false;
 }

 void Update()
 {
  if (!stopNums)
  {
   // Range yields 1000 to 9999, so the reading runs from 10 to 99.99.
   texte.text = ((Mathf.Floor((Random.Range(1000, 10000)))) / 100).ToString();
  }
 }
}
