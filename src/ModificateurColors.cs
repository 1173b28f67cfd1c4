/*
 * Maps modifier codes 2 to 7 to the inspector colours in declaration order, and any other code,
 * including 0 and 1, to black.
 */
using UnityEngine;

public class ModificateurColors : MonoBehaviour
{
    public Color32 supersmoke, poison, gel, confus, triplicata, inconscient;
    public Color32 GetNColor(int a)
    {
        switch (a)
        {
            case 2:
                return supersmoke;
            case 3:
                return poison;
            case 4:
                return gel;
            case 5:
                return confus;
            case 6:
                return triplicata;
            case 7:
                return inconscient;
            default:
                return Color.black;
        }
    }
}
