/*
 * Looks up sprites by name with a linear search over a Sprite array and stops at the first match.
 */
using UnityEngine;

public static class SpriteSheet
{
    public static bool doExists(Sprite[] spritesheet, string spriteName)
    {
        bool re = false;
        foreach (Sprite sp in spritesheet)
        {
            if (sp.name == spriteName)
            {
                re = true;
                break;
            }
        }
        return re;
    }
    /// <summary>
    /// Returns null and logs an error when no sprite matches; a null array throws in the foreach.
    /// </summary>
    public static Sprite getByName(Sprite[] spritesheet,string spriteName)
	{
        Sprite re=null;
        bool error = true;
	    foreach (Sprite sp in spritesheet)
	    {
	        if (sp.name == spriteName)
	        {
	            error = false;
	            re = sp;
	            break;
	        }
	    }
	    if (error) { Debug.LogError("Sprite " + spriteName + " not found in Spritesheet"); }
	    return re;
	}

}
