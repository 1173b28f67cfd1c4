/*
 * Switches a set of render-to-texture cameras and their image effects between four presets
 * whenever the engine's quality level changes. FixedUpdate polls QualitySettings once ActionsF
 * reports loading is done, compares the level with the last one applied, and runs TurnLow,
 * TurnNormal, TurnHigh or TurnVeryHigh for levels 0 to 3. cohesion then points each UI RawImage at
 * its camera's current target texture, turns the full-screen color correction and vignette off
 * below level 3, and reapplies sprite materials to every LyokoGuide. qualityLevel and
 * lastQualityLevel are static, so the applied level is held per process rather than per instance.
 * Motion blur on RTCamVmap is handled separately on every tick from a saved preference.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

public class OptimizationManager : MonoBehaviour
{
	/// <summary>
	/// Outputs come in pairs with SD and HD suffixes, plus three superscan variants; the Turn
	/// methods choose which one each camera renders into, so every texture used there must be
	/// assigned.
	/// </summary>
	public RenderTexture rTex_vmapSD;
	public RenderTexture rTex_vmapHD;
	public RenderTexture rTex_superscanLow;
	public RenderTexture rTex_superscanNormal;
	public RenderTexture rTex_superscanHigh;
	public RenderTexture rTex_lgSD;
	public RenderTexture rTex_lgHD;
	public RenderTexture rTex_lyokoMapSD;
	public RenderTexture rTex_lyokoMapHD;
	public RenderTexture rTex_cmSD;
	public RenderTexture rTex_cmHD;
	public RenderTexture rTex_gyroSD;
	public RenderTexture rTex_gyroHD;
	public RenderTexture rTex_lgFusionSD;
	public RenderTexture rTex_lgFusionHD;
	public RenderTexture rTex_lgConfusionSD;
	public RenderTexture rTex_lgConfusionHD;
	public RenderTexture rTex_lgEchangeSD;
	public RenderTexture rTex_lgEchangeHD;
	/// <summary>
	/// Each preset looks up components on these objects with GetComponent, so each object needs the
	/// exact effect components its Turn lines touch, or GetComponent returns null and the
	/// assignment throws.
	/// </summary>
	public GameObject RTCamVmap;
	public GameObject RTCamSuperscan;
	public GameObject RTCamLocator;
	public GameObject RTCam_LG_virt;
	public GameObject RTCam_LG_virtComplete;
	public GameObject RTCamLyokoMap;
	public GameObject RTCam_CityMap;
	public GameObject RTCam_CityMapFree;
	public GameObject RTCam_GyroMap;
	public GameObject RTCam_Confusion;
	public GameObject RTCam_Echange;
	public GameObject RTCam_Fusion;
	/// <summary>
	/// TurnVeryHigh is the only method that enables these full-screen effects, and cohesion
	/// switches them off for every other level.
	/// </summary>
	public ColorCorrectionCurves colorCorrection;
	public VignetteAndChromaticAberration vignette;
	/// <summary>
	/// Handed to CameraMotionBlur when testAddMotionBlur creates it.
	/// </summary>
	public Texture2D noiseTexture;
	/// <summary>
	/// Starts at -99, which QualitySettings never reports, so the first check in FixedUpdate always
	/// sees a change and applies a preset.
	/// </summary>
	public static int qualityLevel = -99;

	/// <summary>
	/// The level last applied; FixedUpdate reapplies presets only when qualityLevel differs from
	/// it.
	/// </summary>
	public static int lastQualityLevel = -99;

	public OptimizationManager()
	{
	}

	/// <summary>
	/// Level 0 gives the guide's map sprite the default sprite material; every other value,
	/// including the -99 start value, gives it the additive one.
	/// </summary>
	public static void LyokoGuideToOptim(LyokoGuide lg)
	{
		if (OptimizationManager.qualityLevel == 0)
		{
			lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.defaultSpriteMaterial;
		}
		else
		{
			lg.Mcarte._spriteRenderer.sharedMaterial = GameScene.additiveSpriteMaterial;
		}
	}

	/// <summary>
	/// Level 0 preset: turns off bloom, blur, antialiasing and vignette on these cameras and points
	/// them at the SD or Low textures.
	/// </summary>
	public void TurnLow()
	{
		RTCamVmap.GetComponent<BloomOptimized>().enabled = false;
		RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;
		RTCamLocator.GetComponent<Bloom>().enabled = false;
		RTCamLocator.GetComponent<Antialiasing>().enabled = false;
		// The locator keeps its existing target texture; only its sampling changes, to Point here
		// and back to Bilinear in the other presets.
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
		RTCamSuperscan.GetComponent<Bloom>().enabled = false;
		RTCamSuperscan.GetComponent<BlurOptimized>().enabled = false;
		RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;
		RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
		RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;
		RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;
		RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;
		RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;
		RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
		RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;
		RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
		RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
		RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
		RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
		RTCam_Confusion.GetComponent<BloomOptimized>().enabled = false;
		RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
		RTCam_Echange.GetComponent<Bloom>().enabled = false;
	}

	/// <summary>
	/// Level 1: HD targets and cheap bloom on the locator, but antialiasing stays off on the
	/// locator, Lyoko map and gyro cameras.
	/// </summary>
	public void TurnNormal()
	{
		RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
		RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
		RTCamLocator.GetComponent<Bloom>().enabled = true;
		RTCamLocator.GetComponent<Bloom>().quality = Bloom.BloomQuality.Cheap;
		RTCamLocator.GetComponent<Antialiasing>().enabled = false;
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
		RTCamSuperscan.GetComponent<Bloom>().enabled = true;
		RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.High;
		RTCamSuperscan.GetComponent<BlurOptimized>().enabled = false;
		RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;
		RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
		RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
		RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;
		RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
		// The gyro map stays on its SD texture at this level; TurnHigh is the only preset that
		// switches it to HD.
		RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
		RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
		RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
		RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
		RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
		RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
		RTCam_Echange.GetComponent<Bloom>().enabled = true;
	}

	/// <summary>
	/// Level 2: every effect these methods touch is enabled, bloom runs at High quality, and
	/// superscan renders into its High texture with blur on.
	/// </summary>
	public void TurnHigh()
	{
		RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
		RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
		RTCamLocator.GetComponent<Bloom>().enabled = true;
		RTCamLocator.GetComponent<Bloom>().quality = Bloom.BloomQuality.High;
		RTCamLocator.GetComponent<Antialiasing>().enabled = true;
		RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
		RTCamSuperscan.GetComponent<Bloom>().enabled = true;
		RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.High;
		RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
		RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;
		RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
		RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
		RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
		RTCamLyokoMap.GetComponent<Antialiasing>().enabled = true;
		RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
		RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
		RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;
		RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
		RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
		RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
		RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
		RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
		RTCam_Echange.GetComponent<Bloom>().enabled = true;
	}

	/// <summary>
	/// Level 3 is High plus the full-screen color correction and vignette; the other presets never
	/// reset these two, cohesion does.
	/// </summary>
	public void TurnVeryHigh()
	{
		TurnHigh();
		colorCorrection.enabled = true;
		vignette.enabled = true;
	}

	/// <summary>
	/// Must run after a Turn method, because a RawImage keeps the texture it was given; once
	/// targetTexture changes, each RawImage is reassigned from its camera.
	/// </summary>
	private void cohesion()
	{
		ActionsF.carteVirtuelle.graph.rawImageVmap.texture = (Texture)this.RTCamVmap.GetComponent<Camera>().targetTexture;
		ActionsF.superscan.graph.rawImage.texture = (Texture)this.RTCamSuperscan.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = (Texture)this.RTCam_LG_virt.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.choiceLG.GetComponent<RawImage>().texture = (Texture)this.RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawLyokoMap.texture = (Texture)this.RTCamLyokoMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMap.texture = (Texture)this.RTCam_CityMap.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawCityMapFree.texture = (Texture)this.RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
		ActionsF.carteVille.graph.rawGyroMap.texture = (Texture)this.RTCam_GyroMap.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawFusion.texture = (Texture)this.RTCam_Fusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawConfusion.texture = (Texture)this.RTCam_Confusion.GetComponent<Camera>().targetTexture;
		ActionsF.transition.graph.rawEchange.texture = (Texture)this.RTCam_Echange.GetComponent<Camera>().targetTexture;
		// Only level 3 keeps these on; going from 3 to 2, for example, runs TurnHigh, which never
		// touches them, so they are switched off here.
		if (OptimizationManager.qualityLevel != 3)
		{
			colorCorrection.enabled = false;
			vignette.enabled = false;
		}
		// Reapplies the sprite material choice to each guide in LyokoGuide.liste using the new
		// qualityLevel.
		foreach (LyokoGuide lg in LyokoGuide.liste)
		{
			OptimizationManager.LyokoGuideToOptim(lg);
		}
	}

	/// <summary>
	/// Polls the quality level on each physics step; nothing is applied until all three ActionsF
	/// loading flags are true.
	/// </summary>
	private void FixedUpdate()
	{
		if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated)
		{
			// The level comes straight from QualitySettings; the saved quality preference is not
			// read here.
			OptimizationManager.qualityLevel = QualitySettings.GetQualityLevel();
			if (OptimizationManager.lastQualityLevel != OptimizationManager.qualityLevel)
			{
				// These are separate ifs, but the values exclude each other, so at most one preset
				// runs; a level above 3 runs none, yet it is still recorded and rebound below.
				if (OptimizationManager.qualityLevel == 0)
				{
					this.TurnLow();
				}
				if (OptimizationManager.qualityLevel == 1)
				{
					this.TurnNormal();
				}
				if (OptimizationManager.qualityLevel == 2)
				{
					this.TurnHigh();
				}
				if (OptimizationManager.qualityLevel == 3)
				{
					this.TurnVeryHigh();
				}
				// Recorded so that each change is applied once: switching from 1 to 2 runs
				// TurnHigh on the next tick, and later ticks see 2 equal 2 and skip.
				OptimizationManager.lastQualityLevel = OptimizationManager.qualityLevel;
				this.cohesion();
				Debug.Log("newQualityLevel: " + OptimizationManager.qualityLevel.ToString());
			}
			// Runs on every tick, even without a quality change, so a change to the motion blur
			// preference takes effect on the next physics step.
			testAddMotionBlur();
		}
	}

    /// <summary>
    /// Adds CameraMotionBlur to RTCamVmap the first time the motionBlur preference is 1; later
    /// calls only enable or disable it to match the preference, with 1 on and 0 off.
    /// </summary>
    public void testAddMotionBlur()//its the worst way to do it but I'm too lazy to write preferences that can set up stuff before start()
    {
        // Unity's object check treats a missing or destroyed RTCamVmap as false, so none of these
        // branches run without that camera.
        if (RTCamVmap && !RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1)
        {    
            RTCamVmap.AddComponent<CameraMotionBlur>();
            CameraMotionBlur cmb = RTCamVmap.GetComponent<CameraMotionBlur>();
            cmb.transform.parent = RTCamVmap.gameObject.transform;
            
            cmb.filterType = CameraMotionBlur.MotionBlurFilter.Reconstruction;
            
            // The shader references come from a ShaderLoader prefab that is loaded from Resources
            // and instantiated here; this happens only when the component is first added.
            GameObject shaderPreferences = Instantiate(Resources.Load("Autres/ShaderLoader")) as GameObject;
            ShaderLoader cmbShaderBundle = shaderPreferences.GetComponent<ShaderLoader>();
            cmb.shader = cmbShaderBundle.shaderCMB;
            cmb.replacementClear = cmbShaderBundle.shaderMBC;
            cmb.dx11MotionBlurShader = cmbShaderBundle.cmdx11;

            // Fixed blur tuning; an excludeLayers mask of 0 leaves no layer out of the blur.
            cmb.velocityScale = 0.5f;
            cmb.maxVelocity = 10f;
            cmb.minVelocity = 0.1f;
            cmb.excludeLayers = 0;
            cmb.velocityDownsample = 1;
            cmb.jitter = 0.0f;
            cmb.noiseTexture = this.noiseTexture;
            cmb.enabled = true;
        }
        // Turns an existing blur component back on if it was switched off while the preference is
        // 1.
        if (RTCamVmap && RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 1
            && !RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
        {
            RTCamVmap.GetComponent<CameraMotionBlur>().enabled = true;
        }
        // With the preference at 0 the component is disabled but kept, so turning it back on
        // reuses it without loading shaders again.
        if (RTCamVmap && RTCamVmap.GetComponent<CameraMotionBlur>() && SavedPreferences.motionBlur.currentValue == 0
            && RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
        {
            RTCamVmap.GetComponent<CameraMotionBlur>().enabled = false;
        }
    }
}
