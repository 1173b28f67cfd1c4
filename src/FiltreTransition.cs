/*
 * Drives a full-screen fade overlay between scenes. lancer fades the black image in along one of
 * three paths: straight to opaque, in two steps with a boot icon when entering the game, or with a
 * Xana icon and sound that then waits for endXana. complete then loads the next scene directly or
 * through the static async load, which Update lets activate at 0.9 progress. In GameScene the
 * confirm prompt waits for a click or key before the game starts, and terminerInit fades the
 * overlay out and deactivates it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.SceneManagement;

public class FiltreTransition : MonoBehaviour
{
	public Image image;

	public Image xanaIcon;
	public GameObject bootIcon;

	/// <summary>
	/// Static, so it is shared by all instances. loadGameScene sets it and Update clears it once
	/// the game starts, so a non-null value means a GameScene load is pending or awaiting
	/// confirmation.
	/// </summary>
	public static AsyncOperation async;

	public Text texteNum;

	public HintBox hintBox;

	public GameObject confirmStart;
	public Text confirmStartTXT;

	void Awake (){
		xanaIcon.gameObject.SetActive(false);
		gameObject.SetActive(true);
	}

	/// <summary>
	/// Update accepts the start input only while this prompt is active.
	/// </summary>
	void OnLevelWasLoaded(){
		if(SceneManager.GetActiveScene().name == "GameScene"){
			confirmStart.SetActive(true);
		}else{
			confirmStart.SetActive(false);
		}
	}

	public void lancer(TransitionType type = TransitionType.nothing, bool withXanaIcon = false){
		confirmStart.SetActive(false);
		GetComponent<CanvasGroup>().blocksRaycasts = true;
		confirmStartTXT.text = MSG.getWord("loadingComplete")+"\n<size=20>"+MSG.getWord("clickToContinue")+"</size>";
		image.color = Color.black;
		gameObject.SetActive (true);
		
		Cursor.visible = false;
		
		// The colour is set to opaque black, then alpha drops to zero at once so that the fade
		// starts from transparent.
		image.DOFade (0f, 0f);
		image.enabled = true;

		if(type == TransitionType.gameToResultGameOver || type == TransitionType.gameToResultWin || type == TransitionType.gameToMenu){
			GameScene.switchFocusTo(null);
		}

		if(type == TransitionType.menuToGame || type == TransitionType.resultToGame){
			hintBox.callDisplay();
			bootIcon.SetActive(true);
		}else{
			bootIcon.SetActive(false);
		}

		Debug.Log("<color=orange>Transition : "+type+"</color>");

		GameSpeedControl.ResetSpeed();

		// This path never calls complete itself, so endXana must be called to finish the
		// transition.
		if(withXanaIcon){
			BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", -80);
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonXanaTakeControl);
			image.DOFade(0f,0.5f).OnComplete(()=>{
				midXana(type);
			});
		}else if(type == TransitionType.menuToGame || type == TransitionType.resultToGame){
			image.DOFade (0.5f, 0.5f).OnComplete(()=>{
				midBoot(type);
			});
		}else{
			image.DOFade (1f, 0.8f).OnComplete(()=>{
				complete(type);
			});
		}

		// The audio sources and the VolumeFenetres mixer parameter are tweened towards -80 over
		// one second, alongside the image fade.
		BanqueSonore.Instance.sourceBruitagesMenu.DOFade(-80,1);
		BanqueSonore.Instance.sourceBruitagesInterface.DOFade(-80,1);
		BanqueSonore.Instance.sourceMusic.DOFade(-80,1);
		BanqueSonore.Instance.mainAudioMixer.DOSetFloat("VolumeFenetres",-80,1);
	}

	void midXana(TransitionType type){
		xanaIcon.gameObject.SetActive(true);
		xanaIcon.DOFade(0f,0f);
		xanaIcon.DOFade(0.5f,1f);
		image.DOFade(1f,0.5f);
	}

	void midBoot(TransitionType type){
		switch (type) {
		case TransitionType.menuToGame:
		case TransitionType.resultToGame:
			bootIcon.SetActive(true);
			break;
		}
		image.DOFade(1f,0.5f).OnComplete(()=>{
			complete(type);
		});
	}

	/// <summary>
	/// With the default type, no case in complete matches, so only the icon fade runs.
	/// </summary>
	public void endXana(TransitionType type = TransitionType.nothing){
		xanaIcon.DOFade(0f,1f).OnComplete(()=>{
			complete(type);
		});
	}

	/// <summary>
	/// Runs once the overlay is opaque. Scene loads first record the current scene as
	/// lastLoadedScene. The init cases reset speed to 1, snap the overlay opaque and fade it out.
	/// The into-game cases start the async load and keep the overlay up.
	/// </summary>
	public void complete(TransitionType type){
		Debug.Log("<color=orange>Complete transition : "+type+"</color>");
		switch (type) {
		case TransitionType.introToMenu:
			FiltresSystem.instance.lastLoadedScene = SceneManager.GetActiveScene();
			SceneManager.LoadScene ("MenuScene");
			break;

		case TransitionType.initMenu:
			GameSpeedControl.AdjustSpeed(1);
			gameObject.SetActive(true);
			Cursor.visible = false;
			image.DOFade (1f, 0f);
			terminerInit();
			break;

		case TransitionType.initResults:
			GameSpeedControl.AdjustSpeed(1);
			gameObject.SetActive(true);
			Cursor.visible = false;
			image.DOFade (1f, 0f);
			terminerInit();
			break;

		case TransitionType.gameToMenu:
			filtreEndTransition(false,false);
			break;

		case TransitionType.gameToResultWin:
			filtreEndTransition(true,true);
			break;
		case TransitionType.gameToResultGameOver:
			filtreEndTransition(true,false);
			break;

		case TransitionType.resultToMenu:
			FiltresSystem.instance.lastLoadedScene = SceneManager.GetActiveScene();
			SceneManager.LoadScene ("MenuScene");
			gameObject.SetActive(true);
			terminerInit();
			break;

		case TransitionType.menuToGame:
			gameObject.SetActive(true);
			StartCoroutine("loadGameScene");
			break;

		case TransitionType.resultToGame:
			gameObject.SetActive(true);
			StartCoroutine("loadGameScene");
			break;
		}
	}

	IEnumerator loadGameScene(){
		FiltresSystem.instance.lastLoadedScene = SceneManager.GetActiveScene();
		
		// With allowSceneActivation false, the load stops at 0.9 progress until Update sets it
		// back to true.
		async = SceneManager.LoadSceneAsync ("GameScene");
		async.allowSceneActivation = false;
		yield return async;
	}

	// Update is called once per frame
	public void Update () {
		if (isActiveAndEnabled) {
			if(async != null){
				// The load is held at 0.9, so that value reads 100%.
				texteNum.text = (async.progress*100).ToString()+"%";
				if(async.progress >= 0.9f){
					texteNum.text = "100%";
				}
				
				
				if (async.progress >= 0.9f) {
					if (async.allowSceneActivation == false) {
						async.allowSceneActivation = true;
					}
				} else {
					Debug.Log ("Load.." + async.progress);
				}
			}

			// Setting async to null after startGame makes this input block run only once per load.
			if(confirmStart.activeSelf && async != null){
				if(Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1) || Input.GetMouseButtonDown(2)
				|| Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter)
				|| Input.GetKeyDown(KeyCode.Escape)){
					if(SceneManager.GetActiveScene().name == "GameScene"){
						terminerInit();
						GameScene.Instance.startGame();
						async = null;
					}
				}
			}
		}
	}

	/// <summary>
	/// RAZ.by_restart runs between enablePause and disablePause; then Results or the menu is
	/// loaded, and the overlay starts fading out.
	/// </summary>
	public void filtreEndTransition(bool withResults = true, bool gameWin = false)
	{
		Debug.Log("Filtre End Transition called");
		if(VarG.ModeMission){MissionGestion.resultat = false;}
		GameScene.enablePause();
		
		RAZ.by_restart();
		
		GameScene.disablePause();

		FiltresSystem.instance.lastLoadedScene = SceneManager.GetActiveScene();
		
		if (withResults) {
			SceneManager.LoadScene("Results");
			terminerInit();
		} else {
			SceneManager.LoadScene("MenuScene");
			terminerInit();
		}
	}

	/// <summary>
	/// Raycast blocking is turned off before the one-second fade so that input passes through; the
	/// object is deactivated when the fade ends, and the cursor stays hidden in GameScene.
	/// </summary>
	void terminerInit(){
		if(SceneManager.GetActiveScene().name != "GameScene"){
			Cursor.visible = true;
		}

		if(hintBox){
			hintBox.callFade();
		}
		
		GetComponent<CanvasGroup>().blocksRaycasts = false;
		image.DOFade (0f, 1f).OnComplete(()=>{
			gameObject.SetActive(false);
		});
	}
}
