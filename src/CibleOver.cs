/*
 * Target marker for the strategic map. SetPoint attaches it to an element and desaff detaches it.
 * Update keeps it on the element, facing the camera, joined by an optional line and scaled with
 * distance.
 */
using UnityEngine;

public class CibleOver : MonoBehaviour
{
    public LineRenderer line;
    public LyokoElement linkedPoint;
    private Camera cameraLink;
    public bool lookAtCamera = true;


    /// <summary>
    /// Towers are marked 10 units above their origin.
    /// </summary>
    static Vector3 offsetTower = new Vector3(0,10,0);

    /// <summary>
    /// cameraLink is looked up by name once here, and Update depends on it.
    /// </summary>
    void Start()
    {
        cameraLink = GameObject.Find("RTCam_Strategic").GetComponent<Camera>();
    }

    public void SetPoint(LyokoElement _le)
    {
        if (_le != null)
        {
            // Pointing again at the same element does nothing, so the sound plays only on a real
            // change; null is ignored, and desaff is the way to hide.
            if (linkedPoint != _le)
            {
               
                gameObject.SetActive(false);
                // Zero scale keeps the marker invisible until the next Update recomputes its size.
                transform.localScale = new Vector3(0,0,0);
                linkedPoint = _le;
                ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCibleOver);
                gameObject.SetActive(true);
            }
        }
    }

    public void desaff(LyokoElement _le = null)
    {
        // With no argument it always hides; with one, it hides only if that element is still the
        // linked one, so a hide request for an old target is skipped.
        if (_le == null || linkedPoint == _le)
        {
            gameObject.SetActive(false);
            linkedPoint = null;
        }
    }
    void Update()
    {

        
        if (linkedPoint != null)
        {

            // Moved under the strategic camera the first time it is tracked.
            if (gameObject.transform.parent != cameraLink.transform)
            {
                gameObject.transform.SetParent(cameraLink.transform);
            }

            if (linkedPoint.elementType == ElementTypes.Tour)
            {
                gameObject.transform.position = linkedPoint.transform.position + offsetTower;
            }
            else
            {
                gameObject.transform.position = linkedPoint.transform.position;
            }

            if (lookAtCamera) {
                gameObject.transform.LookAt(cameraLink.transform);
            }

            if (line && line.enabled)
            {
                line.GetComponent<LineRenderer>().SetPosition(0, transform.position);
                line.GetComponent<LineRenderer>().SetPosition(1, linkedPoint.transform.position);
            }

           
                float flDist = Vector3.Distance(ActionsF.carteVirtuelle.camStrategic.transform.position, transform.position);
                // For example, distance 100 gives 4.5, and anything under 12.5 is held at 1; z
                // stays 1, so only the flat outline grows.
                float fScaleCalc = flDist * 0.04f + 0.5f;
                if (fScaleCalc < 1f)
                {
                    fScaleCalc = 1f;
                }
                transform.localScale = new Vector3(fScaleCalc, fScaleCalc, 1f);
            

        }

        
    }

}
