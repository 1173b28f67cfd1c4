// The game scene's objects for the end of a game and the debug tools: the main camera, whose end clip calls
// AnimationEvents.anmEndGameEnd and which holds the debug camera switch, on a stage that is a canvas; the debug
// build's timer slider (found by name) and the inspector's teleport tool, which starts with no guide.
using UnityEngine;

public static partial class SceneTable
{
    static void GameEnd()
    {
        var game = Named("GameScene").GetComponent<GameScene>();
        game.gameObject.AddComponent<Canvas>();
        game.mainCam = Obj("MainCamera", null, typeof(Camera), typeof(Animator), typeof(AnimationEvents), typeof(CameraPupitreSwitch)).GetComponent<Camera>();
        game.mainCam.GetComponent<CameraPupitreSwitch>().mainCamera = game.mainCam;
        Obj("TimerSlider", null);
        Engine.LeaveEmpty(Obj("DebugTeleport", null, typeof(DebugTeleport)).GetComponent<DebugTeleport>(), "lg");
    }
}
