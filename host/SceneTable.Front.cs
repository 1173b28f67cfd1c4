// The scene table's intro, menu and results scenes.
using UnityEngine;
using UnityEngine.UI;

public static partial class SceneTable
{
    static void Intro()
    {
        Persistent();
        var intro = Engine.CreateSceneObject("IntroScene", typeof(IntroScene)).GetComponent<IntroScene>();
        // The language flags, their hover label, and the disclaimer and legal panels with their texts.
        intro.langageSelection = Engine.CreateSceneObject("langageSelection", intro.transform);
        Flags(intro.langageSelection.transform);
        intro.langageTXT = Engine.CreateSceneObject("langageTXT", intro.langageSelection.transform, typeof(Text)).GetComponent<Text>();
        intro.disclaimer = Engine.CreateSceneObject("disclaimer", intro.transform);
        intro.disclaimerTXT = Engine.CreateSceneObject("disclaimerTXT", intro.disclaimer.transform, typeof(Text)).GetComponent<Text>();
        intro.legal = Engine.CreateSceneObject("legal", intro.transform);
        intro.legalTXT = Engine.CreateSceneObject("legalTXT", intro.legal.transform, typeof(Text)).GetComponent<Text>();
    }

    /// <summary>One flag a language of VarG.langagesListe; its label stands for the flag's picture.</summary>
    static void Flags(Transform parent)
    {
        string[] names = { "English", "Français", "Italiano", "Español", "Polski", "Português" };
        for (int i = 0; i < names.Length; i++)
        {
            var flag = Engine.CreateSceneObject("flag_" + VarG.langagesListe[i], parent, typeof(Text), typeof(FlagButton));
            flag.GetComponent<Text>().text = names[i];
            flag.GetComponent<FlagButton>().langageID = i;
            flag.GetComponent<FlagButton>().langageName = names[i];
        }
    }

    static void Menu()
    {
        Persistent();
        var menu = MenuObjects("MenuBase", null);
        menu.flagSelection = Engine.CreateSceneObject("flagSelection", menu.transform);
        Flags(menu.flagSelection.transform);
        menu.graphInsideOGLoad = Engine.CreateSceneObject("graphInsideOG", menu.transform, typeof(MenuInsideOtherGame)).GetComponent<MenuInsideOtherGame>();
        // Three link buttons, each its own (the filler would give all three fields the same one).
        menu.graphInsideOGLoad.gameNews = OtherGameButton("gameNews", menu.graphInsideOGLoad.transform);
        menu.graphInsideOGLoad.gameSocial = OtherGameButton("gameSocial", menu.graphInsideOGLoad.transform);
        menu.graphInsideOGLoad.gameTrailer = OtherGameButton("gameTrailer", menu.graphInsideOGLoad.transform);
    }

    static ButtonOtherGame OtherGameButton(string name, Transform parent)
    {
        var button = Engine.CreateSceneObject(name, parent, typeof(Text), typeof(ButtonOtherGame)).GetComponent<ButtonOtherGame>();
        button.texte = button.GetComponent<Text>();
        return button;
    }

    /// <summary>A MenuBase (the menu, or the game's pause menu) with the line buttons that its pages use (ids 0-8,
    /// 20-27, named as MenuButton parses them), the 15 bloc buttons of the custom game pages, and its popup.</summary>
    static MenuBase MenuObjects(string name, Transform parent)
    {
        var menu = Engine.CreateSceneObject(name, parent, typeof(MenuBase)).GetComponent<MenuBase>();
        menu.layout = Engine.CreateSceneObject("layout", menu.transform, typeof(CanvasGroup));
        foreach (int id in new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 20, 21, 22, 23, 24, 25, 26, 27 })
            menu.listeButtonLines.Add(Engine.CreateSceneObject("line" + id, menu.layout.transform, typeof(Text), typeof(Button), typeof(ButtonLine)).GetComponent<ButtonLine>());
        for (int id = 0; id < 15; id++)
            menu.listeButtonBlocs.Add(Engine.CreateSceneObject("bloc" + id, menu.layout.transform, typeof(Image), typeof(ButtonBloc)).GetComponent<ButtonBloc>());
        // The popup's animator is on its object, where the disappear clip's event finds Popup.DisappearEnd.
        menu.popup = Engine.CreateSceneObject("popup", menu.transform, typeof(Text), typeof(Animator), typeof(Popup)).GetComponent<Popup>();
        menu.popup.TXT = menu.popup.GetComponent<Text>();
        menu.popup.animator = menu.popup.GetComponent<Animator>();
        menu.popup.buttonCancel = Engine.CreateSceneObject("buttonCancel", menu.popup.transform);
        menu.popup.TXTbtn2 = Engine.CreateSceneObject("TXTbtn2", menu.popup.buttonCancel.transform, typeof(Text)).GetComponent<Text>();
        return menu;
    }

    static void Results()
    {
        Persistent();
        Engine.CreateSceneObject("Results", typeof(Results));
    }
}
