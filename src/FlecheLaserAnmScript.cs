/*
 * Animation-event target for the laser-arrow window. It swaps the texture on the shared material,
 * which affects every renderer using that material, and plays sounds through the window's audio
 * source. It adds one AP to odd's guide when odd is virtualised, and it closes the window.
 */
using UnityEngine;
using UnityEngine.UI;

public class FlecheLaserAnmScript : MonoBehaviour {
	public Texture tex1;
	public Texture tex2;
	public MeshRenderer mr;
	public Text nbFleches;
	public int nbINT=0;
	public MainTimer FLA=new MainTimer(2);

	public void setMat1(){
		mr.sharedMaterial.mainTexture = tex1;
	}
	public void setMat2(){
		mr.sharedMaterial.mainTexture = tex2;
	}
	public void addAP_toODD(){
		if(VarG.odd.isVirt()){
			VarG.odd.getGuide().ajouterAP(1);
		}
	}

	public void callSoundLyokoGuideBipAnm(){
		ActionsF.flecheLaser.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonLyokoGuideBip);
	}
	public void callSoundHandAnm(){
		ActionsF.flecheLaser.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonReload);
	}
	public void callSoundChargeAnm(){
		ActionsF.flecheLaser.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonReloadCharge);
	}
	public void callEndAnim(){
		ActionsF.flecheLaser.fermer();
	}
	
	public void startEnumeration(){
		nbINT = 0;
		FLA.Start ();
	}
	public void stopEnumeration(){
		FLA.Stop ();
	}
	
	public void Update () {
		// After startEnumeration, the text reads 0, 111, 222 and so on, one step per FLA
		// increment; the value is written before it is raised.
		if(FLA.incrementReach () && nbFleches)
		{
			nbFleches.text = string.Format("{000000}",nbINT.ToString());
			nbINT+=111;
		}
			
	}
}
