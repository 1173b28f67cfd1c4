// The scene table's intro, menu and results scenes.
using UnityEngine;
using UnityEngine.UI;

public static partial class SceneTable
{
    static void Intro()
    {
        Persistent();
    }

    static void Menu()
    {
        Persistent();
    }

    static void Results()
    {
        Persistent();
    }
}
