/*
 * Launcher settings screen. Start forces a 350x480 window, then SetValues fills the resolution and
 * quality lists from Screen.resolutions and QualitySettings.names and loads saved choices. Picking
 * an entry updates the wanted values and saves them at once, either to PlayerPrefs or to
 * QualitySettings.ini in Application.dataPath, depending on saveAs. BtnClicStart applies the
 * chosen resolution, full screen unless the windowed toggle is on, and loads IntroScene. Update
 * keeps the launcher out of full screen and keeps the cover and checkmark matched to the dropdowns
 * and the toggle.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using System.IO;
using UnityEngine.Rendering;
using DG.Tweening;
using UnityEngine.Events;

public class LauncherScene : MonoBehaviour
{
    public enum saveFormat
    {
        playerprefs,
        iniFile
    };

    /// <summary>
    /// SavePlayerprefs and LoadPlayerprefs both read this, so saved values are found only under the
    /// same choice.
    /// </summary>
    public saveFormat saveAs;
    public bool pauseTimeWhenMenuOpen;

    private string lineToRead;
    private int lineCounter;
    private bool setMenu;
    private bool openMenu;

    private bool showFPS;
    /// <summary>
    /// Ini line buffers. Only the first three of the eight outPut slots are filled, so the file
    /// ends with five empty lines; inPut collects the text after "=" from up to eight lines, in
    /// order.
    /// </summary>
    private string[] outPut = new string[8];
    private string[] splitLine = new string[2];
    private string[] inPut = new string[8];

    private bool fullScreenMode;
    private bool toggleVSync;

    public Slider qualityLevelSlider;
    public Slider antiAliasSlider;
    public Slider anisotropicModeSlider;
    public Slider anisotropicLevelSlider;
    public Text antiAliasText;
    public Text anisotropicModeText;
    public Text anisotropicLevelText;
    public Text fpsCounterText;
    public GameObject resolutionsPanel;
    public GameObject qualityPanel;
    public GameObject launcherButtonPrefab;
    public GameObject resolutionScrollContent;
    private Resolution[] resolutions;
    private string[] qualities;
    public Text currentResolutionText;
    public Text currentQualityText;
    public GameObject cover;
    public GameObject drpR;
    public GameObject drpQ;
    public GameObject checkmark;
    public int wantedResX;
    public int wantedResY;
    /// <summary>
    /// -1 means no quality chosen yet; SetValues replaces it with the engine's current level after
    /// loading.
    /// </summary>
    public int wantedQualityIndex = -1;
    public Toggle windowedModeToggle;
    public Camera cam;
    public GameObject stage;
    public GameObject deletePlayerPrefsBtn;

    private void Start()
    {
        // The delete-prefs button is shown only when either debug flag in VarG is set.
        if (VarG.debugBETA || VarG.debug)
            deletePlayerPrefsBtn.SetActive(true);
        else
            deletePlayerPrefsBtn.SetActive(false);

        // The launcher itself always runs windowed at 350x480; the saved resolution is applied
        // only when the game starts.
        changeRes(350, 480, false);
        cam = GetComponent<Camera>();
        cover.SetActive(false);
        SetValues();
    }

    public void BtnClicStart()
    {
        stage.SetActive(false);
        // Full screen is the opposite of the windowed toggle, so a ticked toggle gives a window.
        changeRes(wantedResX, wantedResY, !windowedModeToggle.isOn);
        SceneManager.LoadScene("IntroScene");
    }

    public void SetWindowedMode()
    {
        // Flips the toggle itself instead of reading a new value from it, then saves.
        windowedModeToggle.isOn = !windowedModeToggle.isOn;
        SavePlayerprefs();
    }

    public void changeRes(int wid, int hei, bool full)
    {
        Screen.SetResolution(wid, hei, full);
    }

    public void openDropdown(GameObject drp)
    {
        drp.SetActive(!drp.activeSelf);
    }

    public void forceCloseDropdown(GameObject drp)
    {
        drp.SetActive(false);
    }

    public void SetQuality(int index)
    {
        wantedQualityIndex = index;
        // The index must be valid in QualitySettings.names or this lookup throws.
        currentQualityText.text = QualitySettings.names[wantedQualityIndex];
        drpQ.SetActive(false);
        QualitySettings.SetQualityLevel(index);
        SavePlayerprefs();
    }

    public void SetResolution(int index)
    {
        // Reads the array captured in SetValues; the index is the button's position when it was
        // created.
        wantedResX = resolutions[index].width;
        wantedResY = resolutions[index].height;
        currentResolutionText.text = wantedResX + "x" + wantedResY;
        drpR.SetActive(false);
        SavePlayerprefs();
    }

    private void Update()
    {
        // Undoes, every frame, any switch to full screen made while the launcher runs.
        if (Screen.fullScreen == true)
            Screen.fullScreen = false;

        // The cover is shown whenever either dropdown is open.
        if (drpR.activeSelf || drpQ.activeSelf)
            cover.SetActive(true);
        else
            cover.SetActive(false);

        if (windowedModeToggle.isOn)
            checkmark.SetActive(true);
        else
            checkmark.SetActive(false);
    }

    private void SetValues()
    {
        resolutions = Screen.resolutions;
        qualities = QualitySettings.names;

        currentResolutionText.text = Screen.currentResolution.width + "x" + Screen.currentResolution.height;

        for (int i = 0; i < resolutions.Length; ++i)
        {
            var resolutionButton = GameObject.Instantiate(launcherButtonPrefab);
            resolutionButton.SetActive(true);
            resolutionButton.GetComponentInChildren<Text>().text = resolutions[i].width + "x" + resolutions[i].height;
            // A copy per pass, because a for loop shares one i: capturing i directly would hand
            // every listener resolutions.Length.
            int index = i;
            // Fires on any change of the toggle, including being switched off, and still selects
            // this entry.
            resolutionButton.GetComponent<Toggle>().onValueChanged.AddListener((bool value) => { SetResolution(index); });
            resolutionButton.transform.SetParent(resolutionScrollContent.transform, false);
        }

        for (int i = 0; i < qualities.Length; ++i)
        {
            var qualityButton = GameObject.Instantiate(launcherButtonPrefab);
            qualityButton.SetActive(true);
            qualityButton.GetComponentInChildren<Text>().text = qualities[i].ToString();
            int index = i;
            qualityButton.GetComponent<Toggle>().onValueChanged.AddListener((bool value) => { SetQuality(index); });
            qualityButton.transform.SetParent(qualityPanel.transform, false);
        }
        // Runs after the buttons exist, so saved values overwrite the texts set above.
        LoadPlayerprefs();
        // If nothing was saved, the engine's current quality level is kept.
        if (wantedQualityIndex == -1) wantedQualityIndex = QualitySettings.GetQualityLevel();
        // The second argument applies expensive changes such as anti-aliasing right away.
        QualitySettings.SetQualityLevel(wantedQualityIndex, true);
        currentQualityText.text = QualitySettings.names[wantedQualityIndex];


    }

    private void SavePlayerprefs()
    {
        if (saveAs == saveFormat.playerprefs)
        {
            Debug.Log("SAVEplayerPREF");
            // This flag lets loading tell "never saved" apart from stored zeros.
            PlayerPrefs.SetInt("prefsSaved", 1);
            PlayerPrefs.SetInt("wantedResolutionX", wantedResX);
            PlayerPrefs.SetInt("wantedResolutionY", wantedResY);
            PlayerPrefs.SetInt("graphicsSelected", wantedQualityIndex);
            int thatToggle = 0;
            if (windowedModeToggle.isOn)
            {
                thatToggle = 1;
            }
            PlayerPrefs.SetInt("windowedModeToggle", thatToggle);
        }
        else if (saveAs == saveFormat.iniFile)
        {
            // Rewrites the whole file on each save, in the order loading expects: windowed flag,
            // resolution, quality.
            StreamWriter sw = new StreamWriter(Application.dataPath + "/" + "QualitySettings" + ".ini");
            string w = wantedResX.ToString();
            string h = wantedResY.ToString();
            int toggle = 0;
            if (windowedModeToggle.isOn)
            {
                toggle = 1;
            }

            outPut[0] = string.Format("Windowed Mode={0}", toggle.ToString());
            // Worked: 1920 and 1080 give "Resolution(widthxheight)=1920x1080"; the "x" in the key
            // lies before "=", so loading splits only the value.
            outPut[1] = string.Format("Resolution(widthxheight)={0}x{1}", w, h);
            outPut[2] = string.Format("graphicsSelected={0}", wantedQualityIndex);

            for (int i = 0; i < outPut.Length; i++)
                sw.WriteLine(outPut[i]);

            sw.Close();

        }
    }

    private void LoadPlayerprefs()
    {
        if (saveAs == saveFormat.playerprefs)
        {
            // On a first run the flag reads 0, so only the current screen resolution is taken and
            // the quality stays -1 for SetValues to fill in.
            if (PlayerPrefs.GetInt("prefsSaved") == 1)
            {
                wantedQualityIndex = PlayerPrefs.GetInt("graphicsSelected");
                wantedResX = PlayerPrefs.GetInt("wantedResolutionX");
                wantedResY = PlayerPrefs.GetInt("wantedResolutionY");

                // A stored width of 0, or a missing quality key, falls back to the current screen
                // resolution; a missing quality key also gives level 1.
                if (!PlayerPrefs.HasKey("graphicsSelected") || PlayerPrefs.GetInt("wantedResolutionX") == 0)
                {
                    wantedResX = Screen.currentResolution.width;
                    wantedResY = Screen.currentResolution.height;
                }
                if (!PlayerPrefs.HasKey("graphicsSelected"))
                {
                    wantedQualityIndex = 1;
                }

                int thatToggle = 0;
                thatToggle = PlayerPrefs.GetInt("windowedModeToggle");
                if (thatToggle == 1)
                {
                    windowedModeToggle.isOn = true;
                }
                else { windowedModeToggle.isOn = false; }

                currentResolutionText.text = wantedResX + "x" + wantedResY;
                // wantedQualityIndex must be within QualitySettings.names here.
                currentQualityText.text = QualitySettings.names[wantedQualityIndex];
                QualitySettings.SetQualityLevel(wantedQualityIndex);
            }
            else
            {
                wantedResX = Screen.currentResolution.width;
                wantedResY = Screen.currentResolution.height;
            }
        }
        else if (saveAs == saveFormat.iniFile && File.Exists(Application.dataPath + "/" + "QualitySettings" + ".ini"))
        {
            StreamReader sr = new StreamReader(Application.dataPath + "/" + "QualitySettings" + ".ini");
            lineCounter = 0;
            while ((lineToRead = sr.ReadLine()) != null)
            {
                // Lines without "=" are skipped without using a slot, so lineCounter counts value
                // lines only, and any past the eighth are ignored.
                splitLine = lineToRead.Split('=');  // spliting the line from the "=" sign
                if (splitLine.Length < 2 || lineCounter >= inPut.Length)
                    continue;
                inPut[lineCounter] = splitLine[1];
                lineCounter++;
            }
            sr.Close();

            int thatToggle = 0;
            // Assumes the first three value lines are the windowed flag, "WxH" and the quality; a
            // short or malformed file makes the parsing below throw.
            thatToggle = int.Parse(inPut[0]);
            if (thatToggle == 1)
            {
                windowedModeToggle.isOn = true;
            }
            else { windowedModeToggle.isOn = false; }

            // Worked: "1920x1080" splits into "1920" and "1080".
            splitLine = inPut[1].Split('x');
            wantedResX = int.Parse(splitLine[0]);
            wantedResY = int.Parse(splitLine[1]);

            currentResolutionText.text = splitLine[0] + "x" + splitLine[1];

            wantedQualityIndex = int.Parse(inPut[2]);

            // A stored width of 0 falls back to the current screen resolution; a quality of -1
            // (never chosen) becomes 1.
            if (wantedResX == 0)
            {
                wantedResX = Screen.currentResolution.width;
                wantedResY = Screen.currentResolution.height;
            }
            if (wantedQualityIndex == -1)
            {
                wantedQualityIndex = 1;
            }
            // Unlike the PlayerPrefs branch, this does not apply the level; SetValues applies it
            // right after loading.
            currentQualityText.text = QualitySettings.names[wantedQualityIndex];
        }
    }
}
