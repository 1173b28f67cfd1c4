/*
 * Maps the transfer bar's buttons by object name to BarreTransfert: barreTransfert_btn calls
 * transfbtn1, and barreTransfert_btn1 to _btn3 call transfbtn2 to transfbtn4; other names do
 * nothing.
 */
using UnityEngine;

public class BtnTransf : MonoBehaviour
    {
    public void Activer()
    {
        switch (base.name)
        {
            case "barreTransfert_btn":
                BarreTransfert.transfbtn1();
                break;
            case "barreTransfert_btn1":
                BarreTransfert.transfbtn2();
                break;
            case "barreTransfert_btn2":
                BarreTransfert.transfbtn3();
                break;
            case "barreTransfert_btn3":
                BarreTransfert.transfbtn4();
                break;
            default:
                break;
        }
    }
}
