// The scene table: for each scene that the code loads, the root objects and the project's components on them,
// built as the engine's player would build them from the scene file.
using UnityEngine;
using UnityEngine.UI;

public static class SceneTable
{
    public static void Register()
    {
        Engine.RegisterScene("LauncherScene", Launcher);
        Engine.RegisterScene("IntroScene", () => { });
        Engine.RegisterScene("MenuScene", () => { });
        Engine.RegisterScene("GameScene", () => { });
        Engine.RegisterScene("Results", () => { });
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
