// The scene table's game scene.
using UnityEngine;
using UnityEngine.UI;

public static partial class SceneTable
{
    static void Game()
    {
        Persistent();
    }
}
