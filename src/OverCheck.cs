/*
 * Tracks pointer hover and press state for one UI element. When the element is flagged as the
 * virtual map's collider, it swaps the cursor texture and locks or unlocks the map camera to
 * match. The static dragBordersOfCarteV is shared across instances and is set while a border drag
 * runs; during that time it stops hover from unlocking the camera.
 */
using UnityEngine;

public class OverCheck : MonoBehaviour
{
	public bool isOver;
	public bool isDown;
	public bool isCarteV_collider;
	public bool isCarteV_borders;
	public static bool dragBordersOfCarteV;
	public static bool cursorCarte = false;

	public void OnPointerEnter()
	{
		isOver = true;

		// The camera unlocks only if all three hold: this is the map collider, no border drag is
		// running, and the map is not in locate mode.
		if (isCarteV_collider)
			if (!dragBordersOfCarteV)
				if (!ActionsF.carteVirtuelle.locateMode)
		{
			ActionsF.carteVirtuelle.lockCamControl(false);
			Cursor.SetCursor(GameScene.cursorTextureCarte, Vector2.zero, CursorMode.Auto);
			cursorCarte = true;
		}
	}

	public void OnBeginDrag()
	{
		dragBordersOfCarteV = true;
		ActionsF.carteVirtuelle.lockCamControl(true);
	}

	public void OnEndDrag()
	{
		Cursor.lockState = CursorLockMode.None;
		dragBordersOfCarteV = false;

				// After a drag, camera control follows the raw locator: free while it is shown,
				// locked otherwise.
				if (ActionsF.carteVirtuelle.graph.rawLocator.isActiveAndEnabled)
				{
					ActionsF.carteVirtuelle.lockCamControl(false);
				}
				else
				{
					ActionsF.carteVirtuelle.lockCamControl(true);
				}
	}

	public void OnPointerExit()
	{
		isOver = false;

		if (isCarteV_collider)
		{
			ActionsF.carteVirtuelle.lockCamControl(true);
			Cursor.SetCursor(GameScene.cursorTextureDefault, Vector2.zero, CursorMode.Auto);
			cursorCarte = false;
		}
	}

	public void OnDrag()
	{
		isDown = true;
	}

	public void OnPointerDown()
	{
		isDown = true;
	}

	public void UpdateAfterLocMode()
	{
	}

	public void OnPointerUp()
	{
		isDown = false;
	}
}
