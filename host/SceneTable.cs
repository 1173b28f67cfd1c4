// The scene table: for each scene that the code loads, the root objects and the project's components on them,
// built as the engine's player would build them from the scene file. One file per group of scenes.
using UnityEngine;
using UnityEngine.UI;

public static partial class SceneTable
{
    public static void Register()
    {
        Engine.RegisterScene("LauncherScene", Launcher);
        Engine.RegisterScene("IntroScene", Intro);
        Engine.RegisterScene("MenuScene", Menu);
        Engine.RegisterScene("GameScene", Game);
        Engine.RegisterScene("Results", Results);
    }

    /// <summary>The objects that every scene after the launcher holds: the sound bank and the filters (the
    /// filters keep the first copy across scenes, as FiltresSystem's Awake does).</summary>
    static void Persistent()
    {
        Engine.CreateSceneObject("BanqueSonore", typeof(BanqueSonore));
        var filtres = Engine.CreateSceneObject("FiltresSystem", typeof(Canvas), typeof(FiltresSystem)).GetComponent<FiltresSystem>();
        filtres._fTransition = Engine.CreateSceneObject("FiltreTransition", filtres.transform, typeof(CanvasGroup), typeof(FiltreTransition)).GetComponent<FiltreTransition>();
        filtres._fChargement = Engine.CreateSceneObject("FiltreChargement", filtres.transform, typeof(FiltreChargement)).GetComponent<FiltreChargement>();
    }

    static void Launcher()
    {
        var button = Engine.CreateSceneObject("launcherButton", typeof(Toggle));
        Engine.CreateSceneObject("label", button.transform, typeof(Text));
        button.SetActive(false);
        var launcher = Engine.CreateSceneObject("LauncherScene", typeof(Camera), typeof(LauncherScene)).GetComponent<LauncherScene>();
        launcher.launcherButtonPrefab = button;
        // The dropdowns start closed in the scene.
        launcher.drpR = Engine.CreateSceneObject("drpR", launcher.transform);
        launcher.drpQ = Engine.CreateSceneObject("drpQ", launcher.transform);
        launcher.drpR.SetActive(false);
        launcher.drpQ.SetActive(false);
    }
}
