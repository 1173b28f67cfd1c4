/*
 * Sends a click to ActionsF.kadikeon.BTN by the game object's name, mapping kadikeon_btn0 to
 * kadikeon_btn3 onto indices 0 to 3; other names do nothing.
 */
using UnityEngine;

public class BtnAction : MonoBehaviour
    {
    public void Btn()
    {
        switch (base.name)
        {
            case "kadikeon_btn0":
                ActionsF.kadikeon.BTN(0);
                break;
            case "kadikeon_btn1":
                ActionsF.kadikeon.BTN(1);
                break;
            case "kadikeon_btn2":
                ActionsF.kadikeon.BTN(2);
                break;
            case "kadikeon_btn3":
                ActionsF.kadikeon.BTN(3);
                break;
            default:
                break;
        }
    }

}
