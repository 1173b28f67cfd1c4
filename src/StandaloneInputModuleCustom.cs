/*
 * Exposes the input module's protected lookup of last pointer data by id as a public method.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class StandaloneInputModuleCustom : StandaloneInputModule
{
	public PointerEventData GetLastPointerEventDataPublic(int id)
	{
		return base.GetLastPointerEventData(id);
	}
}
