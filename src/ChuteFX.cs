/*
 * Pools fall effects. create reuses the first idle instance or loads a new one from Resources.
 * Launch places it under the territory's graph and plays the animation, and EndAnim hides it and
 * returns it to the idle list.
 */
using System.Collections.Generic;
using UnityEngine;

public class ChuteFX : MonoBehaviour
{
 static List<ChuteFX> listeDispo = new List<ChuteFX>();
 static List<ChuteFX> listeBeingUsed = new List<ChuteFX>();
 
 public static void create(Vector3 CRD_V3, Territoire territoire, int layerID)
 {
  if (listeDispo.Count <= 0)
  {
   GameObject go = (GameObject)Instantiate(Resources.Load("Autres/ChuteFXPrefab"));
   go.GetComponent<ChuteFX>().Launch(CRD_V3,territoire,layerID);

  }
  else
  {
   listeDispo[0].Launch(CRD_V3, territoire,layerID);
  }
 }

 void Start()
 {
  listeBeingUsed.Add(this);
  GetComponent<Animator>().Play("chuteFX",-1,0);
 }

 private void Launch(Vector3 CRD_V3, Territoire territoire, int layerID)
 {
  gameObject.SetActive(true);
  listeDispo.Remove(this);
  listeBeingUsed.Add(this);
  transform.parent = territoire.graph.transform;
  transform.localPosition = CRD_V3;
  // Only the root object's layer is set, not its children's.
  gameObject.layer = layerID;
  GetComponent<Animator>().Play("chuteFX",-1,0);
 }

 //Remove from game and Add to dispos list
 public void EndAnim()
 {
  gameObject.SetActive(false);
  listeBeingUsed.Remove(this);
  listeDispo.Add(this);
 }
}
