/*
 * Plays the gauge board animations in sequence, 0.8 seconds apart, and resets them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class TableauTransJauges : MonoBehaviour {

    public List<Animator> tableauListe = new List<Animator>();


	/// <summary>
	/// The loop does not end, because indexT goes back to 0 when it reaches the count and the
	/// direction flips. With 3 boards it plays forward 0, 1, 2, then reverse 0, 1, 2, and so on.
	/// Pause holds the index but still waits. An empty list reaches tableauListe[0] and throws.
	/// </summary>
	public IEnumerator AnimationTableaux() {

        int indexT = 0;
        int totalTableaux = tableauListe.Count;
        bool revert = false;

        while (indexT <= totalTableaux)
        {
            if (!VarG.modePause) { 
                if(indexT==totalTableaux){
                    revert=!revert;
                    indexT=0;
                }
                if (revert)
                {
                    tableauListe[indexT].Play("trans_tableauJaugeAnimReverse",-1,0f);
                }
                else
                {
			     tableauListe[indexT].Play("trans_tableauJaugeAnim",-1,0f) ;
                }
                indexT++;
            }
            yield return new WaitForSeconds(0.8f);
        }
	}

	public void Raz()
	{
		foreach (Animator tb in tableauListe)
		{
			// Normalized time 1 jumps each board to the last frame of the reverse clip.
			tb.Play("trans_tableauJaugeAnimReverse",-1,1f);
		}	
	}

	void Start () {
	
	}
	
	void Update () {

	}

}
