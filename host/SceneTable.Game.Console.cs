// The game scene's objects for the console's keys: the debug timer slider that F6 shows and hides (found by name).
using UnityEngine;

public static partial class SceneTable
{
    static void GameConsole()
    {
        Obj("TimerSlider", null);
    }
}
