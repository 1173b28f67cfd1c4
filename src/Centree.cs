/*
 * Collects each instance's mcCentre into a shared static list in Start order and reads it back by
 * index; nothing here removes entries.
 */
using UnityEngine;
using System.Collections.Generic;

public class Centree : MonoBehaviour
{
 public GameObject mcCentre = new GameObject();
 public static List<GameObject> liste = new List<GameObject>();

 public Centree()
     {

     }

 public void Start()
 {

  liste.Add(mcCentre);
 }
 public static GameObject get_Centre(int m)
 {
  return liste[m];
 }
 public static int get_length()
 {
  return liste.Count;
 }
}
