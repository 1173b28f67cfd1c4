/*
 * Plays a scanner's open and close animations by state name; the matching sounds go through its
 * own AudioSource only while VarG.debug is true. A static helper plays a separate sound.
 */
using UnityEngine;
public class Scanographe3D : MonoBehaviour
{
	public Animator animator;
	public RealObjectif entree;
	public RealObjectif sortie;
	public RealObjectif inside;
	public AudioSource audioSource;
	// Use this for initialization
	void Start()
	{
	}

	public void fermer()
	{
		animator.Play("scanographeClose");
		if (VarG.debug)
		{
			audioSource.PlayOneShot(BanqueSonore.Instance.scannerFermeture);
		}
	}

	public void ouvrir()
	{
		animator.Play("scanographeOpen");
		if (VarG.debug)
		{
			audioSource.PlayOneShot(BanqueSonore.Instance.scannerOuverture);
		}
	}
	
	// Update is called once per frame
	void Update()
	{
	
	}

	/// <summary>
	/// Plays through BanqueSonore's shared interface source, so no scanner instance is needed.
	/// </summary>
	public static void soundOpening()
	{
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonDevirtScanners);
	}
}
