/*
 * A bloc menu button: on first init it renames itself from a static counter, caches its Image,
 * hands its button and text to the MenuButton fields, then runs the base init. setVisual loads its
 * icon by name.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonBloc : MenuButton
{
    [HideInInspector]
    public Image baseCouleur;
    public Image visual, level;
    public Button btt;
    public Text TXT;
    public _2dxFX_ColorChange visualColor;

    static public int idb = 0;

    // Use this for initialization
    public override void initFirst()
    {
        if (base.name.Substring(0, 4) != "bloc")
        {
            Debug.LogWarning("buttonBloc mal nommé!");
        }
        // Names run bloc0, bloc1 and so on in call order; idb is static, shared by all instances
        // and never reset here.
        base.name = "bloc" + ButtonBloc.idb;
        baseCouleur = base.GetComponent<Image>();
        ButtonBloc.idb++;
        // The base fields are set before base.initFirst is called.
        bt = btt;
        texte = TXT;
        base.initFirst();
    }

    public void setVisual(string a)
    {
        // Sprite name is the prefix plus a: a "x" looks up "blocMenu_x" in
        // MenuBase.blocMenuIcons_sp.
        visual.sprite = SpriteSheet.getByName(MenuBase.blocMenuIcons_sp, "blocMenu_" + a);
    }
}
