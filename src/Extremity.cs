/*
 * Territory edge element: it sets its type at start and its translated name in initialisation, and
 * picks random virtualisation coordinates near its position.
 */
using UnityEngine;


public class Extremity : LyokoElement {

	void Start () {
        
        elementType = ElementTypes.Limite;
    }

    public void initialisation()
    {
        nomTraduit = MSG.getWord("extremeTerritoire");

    }

    public Vector2 getCrdToVirt()
    {
        // A float between position minus 4 and plus 5 is floored, so an x of 10 yields a whole
        // number from 6 to 15.
        float cx = Mathf.Floor(UnityEngine.Random.Range(gameObject.transform.position.x - 4, gameObject.transform.position.x + 5));
        float cz = Mathf.Floor(UnityEngine.Random.Range(gameObject.transform.position.y - 4, gameObject.transform.position.y + 5));
        // The returned Vector2 carries cz as its y.
        return new Vector2(cx, cz);
    }
}
