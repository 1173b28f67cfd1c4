/*
 * Drives a set of tile animators between the empty and complete states, for all tiles or one by
 * index, with a bip on relatedAudioSource when one is assigned.
 */
using System.Collections.Generic;
using UnityEngine;

public class CarreauxSept : MonoBehaviour
{
 public AudioSource relatedAudioSource;
 public List<Animator> listeAnimsCarreaux = new List<Animator>();

 public void Raz(bool withAnim = true)
 {
  foreach (Animator aC in listeAnimsCarreaux)
  {
   // Animated mode plays from the start and fires one bip per tile, so n tiles give n overlapping
   // bips. Otherwise, normalized time 1 jumps silently to the state's end.
   if (withAnim) 
   { 
    aC.Play("CarreauVoid",-1, 0);
    if (relatedAudioSource)
    {
     relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }
   }
   else { aC.Play("CarreauVoid", -1, 1); }
  }
 }

 public void Complete(bool withAnim = true)
 {
  foreach (Animator aC in listeAnimsCarreaux)
  {
   if (withAnim) 
   { 
    aC.Play("CarreauComplete", -1, 0);
    if (relatedAudioSource)
    {
     relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }
   }
   else { aC.Play("CarreauComplete", -1, 1); }
  }
 }

 /// <summary>
 /// index must lie within listeAnimsCarreaux; this path always animates.
 /// </summary>
 public void CompleteCarreau(int index)
 {
  listeAnimsCarreaux[index].Play("CarreauComplete", -1, 0);
  if (relatedAudioSource)
  {
   relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
  }
 }

 public void RazCarreau(int index)
 {
  listeAnimsCarreaux[index].Play("CarreauVoid", -1, 0);
  if (relatedAudioSource)
  {
   relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
  }
 }
}
