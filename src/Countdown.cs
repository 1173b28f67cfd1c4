/*
 * Drives a countdown display with minute, second and hundredth fields, plus a fast-cycling extra
 * digit and a random blue readout. SetTimer loads a duration and resets the animations, and
 * startTimerAnm switches the animators to their running states. decrement is then called once per
 * tick until everything reaches zero, at which point it calls endAll with the end flag. Every
 * change is pushed to the Text fields through textUpdate.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class Countdown : MonoBehaviour {
	public int minutes;
	public float secondes;
	public float milisecondes;
	public float mmilisecondes;
	public int blueSec;

	public Text decomptesec;
	public Text decomptemsec;
	public Text decomptemin;
	public Text decomptemmsec;
	public Text decompteBlueSec;
	public AudioSource diffVirtBoucle;
	public Animator animator;
	public Animator animatorBarre;
	public Animator animatorIdeogrammes;


	public void SetTimer(float sec,bool isEND = false){
		mmilisecondes = 0;
		milisecondes = 0;
		// Splits the seconds into whole minutes and a remainder: 95 gives minutes 1 and secondes
		// 35.
		minutes = Mathf.FloorToInt (sec/60);
		secondes = sec - (minutes * 60);
		blueSec = 0;
		// While RAZ.restarting is set, only the numbers are reset; the animators and the texts are
		// left untouched.
		if (!RAZ.restarting) {
			if (animatorIdeogrammes) {
				animatorIdeogrammes.Play ("ideogrammes_idle");
			}
			if (animatorBarre) {
				animatorBarre.Play ("crbBARRE_idle");
			}
			if (isEND) {
				if (animator) {
					animator.Play ("crbTXT_end");
				}
			} else {
				// The idle text animation plays only for a zero, non-ending timer; a nonzero timer
				// keeps its current text state.
				if (secondes == 0 && minutes == 0) {
					if (animator) {
						animator.Play ("crbTXT_idle");
					}
				}
			}

			textUpdate ();
		}
	}

	public void startTimerAnm(){
		if (animator) {
			animator.Play ("crbTXT_run");
		}
		if (animatorIdeogrammes) {
			animatorIdeogrammes.Play ("ideogrammes_run");
		}
		if (animatorBarre) {
			animatorBarre.Play ("crbBARRE_run");
		}
	}

	/// <summary>
	/// Fades the loop sound over half a second but mutes it at once, then zeroes the timer; isEND
	/// selects the end text animation instead of idle.
	/// </summary>
	public void endAll(bool isEND = false){
		diffVirtBoucle.DOFade(0f,0.5f);
		diffVirtBoucle.mute = true;
		SetTimer(0,isEND);
		textUpdate();

	}

	/// <summary>
	/// Hundredths fall by elapsed time times 100 and are clamped at zero. Only on a later call,
	/// once they sit at zero, is a second borrowed (hundredths back to 99) or a minute borrowed (59
	/// and 99), so each rollover costs one call. With every field at zero, the timer ends itself.
	/// </summary>
	public void decrement(){
		if (milisecondes <= 0) {
			if (secondes <= 0) {
				if (minutes <= 0) {
					endAll(true);
				} else {
					milisecondes = 99;
					secondes = 59;
					minutes--;
				}
			} else {
				milisecondes = 99;
				secondes--;
			}
		} else {
			milisecondes -= Time.deltaTime * 100;
			if(milisecondes < 0){
				milisecondes = 0;
			}

			// The extra digit drops by 3 on each call and wraps to 99 once it goes negative,
			// independent of real time.
			if (mmilisecondes >= 0) {
				mmilisecondes -= 3f;
			} else {
				mmilisecondes = 99;
			}
			blueSec = UnityEngine.Random.Range (100000, 400000 + 1);
			// The loop sound is unmuted again only while the transition window is visible.
			if (ActionsF.transition.isVisible ()) {
				diffVirtBoucle.mute = false;
			}
		}

		textUpdate ();
	}

	public void textUpdate(){

		// In the last ten seconds of the final minute, the loop sound fades toward 0.35 over three
		// seconds; the tween restarts on every update.
		if (minutes==0 && secondes <= 10) {
			diffVirtBoucle.DOFade(0.35f,3f);
		}
		decomptemin.text = string.Format (
            "{0:00}",
            Mathf.FloorToInt(minutes)
       );

		decomptesec.text = string.Format (
            "{0:00}",
            Mathf.FloorToInt(secondes)
       );

		decomptemsec.text = string.Format (
            "{0:00}",
            Mathf.FloorToInt(milisecondes)
       );

		decomptemmsec.text = string.Format (
            "{0:00}",
            Mathf.FloorToInt(mmilisecondes)
       );

		if (blueSec == 0) {
			decompteBlueSec.text = "0.00";
		} else {
			// Shows the first four digits, a dot and the sixth digit: 123456 becomes 1234.6. A
			// nonzero blueSec always has six digits, since Range yields values from 100000 to
			// 400000.
			decompteBlueSec.text = blueSec.ToString ().Substring (0, 4) + "." + blueSec.ToString ().Substring (5, 1);
		}

	}

}
