using UnityEngine;

/// <summary>
/// Base of every window view (the content placed inside a Fenetre). Hiding keeps the object
/// active, so its animators and coroutines go on; only the drawing and the clicks stop.
/// </summary>
public class FContentPrefab : MonoBehaviour
{
	[System.NonSerialized] public bool visible = true;

	public void RendreVisible()
	{
		afficher(true);
	}

	public void RendreInvisible()
	{
		afficher(false);
	}

	void afficher(bool onOff)
	{
		visible = onOff;
		CanvasGroup groupe = GetComponent<CanvasGroup>();
		if (groupe == null) groupe = gameObject.AddComponent<CanvasGroup>();
		groupe.alpha = onOff ? 1f : 0f;
		groupe.blocksRaycasts = onOff;
	}
}
