/*
 * Holds image, text and ButtonOtherGame references for one game panel; initialisation does
 * nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuInsideOtherGame : MonoBehaviour
{
    public Image gameMiniature, gameScreen;
    public Text gameName, gameSubName, gameDescription;
    public ButtonOtherGame gameNews, gameSocial, gameTrailer;

    public void initialisation()
    {
        
    }
    
}
