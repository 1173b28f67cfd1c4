using UnityEngine;

/// <summary>
/// Réglage de la caméra de la carte de Lyoko (fenêtre de transition) ; le code ne fait que
/// l'activer, il n'en lit rien.
/// </summary>
public class H_camera : MonoBehaviour
{
}
