/*
 * Lets a window be dragged with the mouse. Pressing starts the drag and notifies the Fenetre
 * component; each frame the object moves to the point along the mouse ray at the distance measured
 * on press, and releasing ends the drag.
 */
using UnityEngine;

public class DragUI : MonoBehaviour
{
    bool dragging = false;
    float distance;

	CursorLockMode wantedMode;

	// Apply requested cursor state
	void SetCursorState ()
	{
		// wantedMode is only ever None here, so the cursor stays visible.
		Cursor.visible = (CursorLockMode.Locked != wantedMode);
	}

	void OnMouseEnter( )
	{

	}

	void OnMouseExit( )
	{
		wantedMode = CursorLockMode.None;
		SetCursorState ();
	}
		
    void OnMouseDown()
    {
        distance = Vector2.Distance(transform.position, Camera.main.transform.position);
        dragging = true;

		SetCursorState ();
        GetComponent<Fenetre>().startDragging();
        

    }

        void OnMouseUp()
        {
        dragging = false;

		SetCursorState ();
        GetComponent<Fenetre>().stopDragging();
        
        }

        void Update()
        {
        if(dragging)
            {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            // Assigning a Vector2 drops z, so the object is placed at z = 0.
            Vector2 rayPoint = ray.GetPoint(distance);
            transform.position = rayPoint;

            }
        }
    }
