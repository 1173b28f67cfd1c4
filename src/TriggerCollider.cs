/*
 * Forwards raycast mouse events from a collider to its linked LyokoElement and, for guide
 * elements, rescales the collider each frame by its distance to the strategic camera.
 */
using UnityEngine;

public class TriggerCollider : MonoBehaviour {
    public LyokoElement linkedLyokoElement;


    public virtual void OnMouseDownRaycast(bool isDoubleClick = false) {
        linkedLyokoElement.OnMouseDownRaycast(isDoubleClick);
    }
    public virtual void OnMouseUpRaycast() {
        linkedLyokoElement.OnMouseUpRaycast();
    }
    public virtual void OnMouseOverRaycast() {
        linkedLyokoElement.OnMouseOverRaycast();
    }
    public virtual void OnMouseExitRaycast() {
        linkedLyokoElement.OnMouseExitRaycast();
    }

    public void Update () {

        if (GameScene.initEnd && linkedLyokoElement.elementType == ElementTypes.LyokoGuide) {
            float xd = Vector3.Distance(ActionsF.carteVirtuelle.camStrategic.transform.position, transform.position);
            // Scale is a tenth of the camera distance, clamped to 0.6..3: at 20 units it is 2, at
            // 4 units 0.4 rises to 0.6, at 50 units 5 drops to 3; z stays 1.
            float ds = xd * 0.10f;
            if (ds < 0.6f) {
                ds = 0.6f;
            }
            if (ds > 3f) {
                ds = 3f;
            }
            transform.localScale = new Vector3(ds, ds, 1);

          
   }
    }
}
