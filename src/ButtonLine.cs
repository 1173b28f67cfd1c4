/*
 * Menu button for line entries: warns when the name doesn't start with "line", takes its Button
 * and Text, then runs the base setup.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonLine : MenuButton
{
    public override void initFirst()
    {
        if (name.Substring(0, 4) != "line") { Debug.LogWarning("buttonLine mal nommé!"); }
        bt = GetComponent<Button>();
        texte = GetComponent<Text>();
        base.initFirst();
    }
}
