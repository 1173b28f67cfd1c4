/*
 * Base MonoBehaviour for towers and Lyoko guides that keeps a hover flag and a territory. The
 * raycast hooks set that flag, and for Tour and LyokoGuide types they also show or hide the target
 * on the virtual map. DeselectAll runs the exit hook on guides and towers, either all of them or
 * those of one sector. isSelected checks whether this element is the strategic camera's follow
 * target.
 */
using UnityEngine;

//Base class for towers and LyokoGuides. introduces the 'selected' functionality
public class LyokoElement : MonoBehaviour
{

	public ElementTypes elementType;

	public string nom = "SANSNOM";
	public string nomTraduit = "SANSNOM";
	public Territoire territoire;

	bool mouseOver;


	//Used to deselect the target (follow.target)
	public static void DeselectAll(Territoire fromSector)
	{
		// With a null fromSector every guide in LyokoGuide.liste gets the exit hook; otherwise
		// only guides whose getTerritoire matches it.
		foreach (LyokoGuide lg in LyokoGuide.liste)
		{
			if (fromSector != null)
			{
				if (lg.getTerritoire() == fromSector)
				{
					lg.OnMouseExitRaycast();
				}
			}
			else
			{
				lg.OnMouseExitRaycast();
			}
		}

		if (fromSector != null)
		{
			// For a given sector, towers come from that sector's own listeTours and are still
			// filtered by getTerritoire; a null sector walks all of Tour.liste.
			foreach (Tour t in fromSector.listeTours)
			{
				if (t.getTerritoire() == fromSector)
				{
					t.OnMouseExitRaycast();
				}
			}
		}
		else
		{
			foreach (Tour t in Tour.liste)
			{
				t.OnMouseExitRaycast();
			}
		}

	}



	public virtual void OnMouseDownRaycast(bool isDoubleClick = false)
	{
	}
	public virtual void OnMouseUpRaycast()
	{
	}
	public virtual void OnMouseOverRaycast()
	{
		mouseOver = true;

		// Other element types only record the hover state.
		if (elementType == ElementTypes.Tour || elementType == ElementTypes.LyokoGuide)
		{
			ActionsF.carteVirtuelle.affichageCible(this);
		}
	}
	public virtual void OnMouseExitRaycast()
	{
		mouseOver = false;

		if (elementType == ElementTypes.Tour || elementType == ElementTypes.LyokoGuide)
		{
			ActionsF.carteVirtuelle.desaffichageCible(this);
		}
	}

	public bool hasMouseOver()
	{
		return mouseOver;
	}

	public bool isSelected()
	{
		// A missing follow target, or one without a LyokoElement, returns false.
		if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget && ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() && ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() == this)
		{
			return true;
		}

		return false;
	}


	public virtual Territoire getTerritoire()
	{
		return territoire;
	}

	public void setTerritoire(Territoire t)
	{
		territoire = t;

		//Si on est un lyokogueard, mettre le terrotoire pour nos enfants 😀
		if (GetComponent<LyokoGuide>())
		{
			// Nested guides get the field set directly rather than through setTerritoire, so their
			// own nestedLG lists are left unchanged.
			foreach (LyokoGuide lg in GetComponent<LyokoGuide>().nestedLG)
			{
				lg.territoire = t;
			}
		}
	}

}
