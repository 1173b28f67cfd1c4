/*
 * Keeps a single instance that survives scene loads and is reachable through the static field,
 * holding the transition, loading and screenshot objects.
 */
using UnityEngine;


public class FiltresSystem : MonoBehaviour
{
	public static FiltresSystem instance;

	public FiltreTransition _fTransition;
	public FiltreChargement _fChargement;
    public GameObject _fScreenshot;

    public UnityEngine.SceneManagement.Scene lastLoadedScene;

    // MonoBehaviour Runtime Methods //

    private void Awake()
	{
		// A later copy destroys itself, so the first instance is kept.
		if(instance)
		{
			Destroy(gameObject);
			return;
		}

		instance = this;
		DontDestroyOnLoad (this);

	}

	private void Update()
	{

	}
}
