using UnityEngine;

/// <summary>
/// Commande de la caméra stratégique de la carte virtuelle, ajoutée à RTCam_Strategic par
/// ActionsCarteVirtuelle. La caméra se tient au-dessus d'un point visé, à un décalage fixe: ce
/// point suit FollowTarget quand il y en a un; sinon, tant que la commande n'est pas bloquée, le
/// joueur le fait glisser à la souris (bouton gauche).
/// </summary>
public class CamStrategicRTS : MonoBehaviour
{
	public Transform FollowTarget;
	public bool controleBloque = true;
	static readonly Vector3 decalage = new Vector3(0f, 60f, -60f);
	const float vitesse = 5f;//rapprochement de la caméra vers sa place, par seconde
	const float glisse = 0.2f;//unités par pixel de souris
	Vector3 pointVise;
	Vector3 derniereSouris;

	public bool IsFollowing
	{
		get { return FollowTarget != null; }
	}

	void Awake()
	{
		pointVise = transform.position - decalage;
	}

	//direct: la caméra saute sur la cible au lieu d'y glisser
	public void Follow(Transform cible, bool direct)
	{
		FollowTarget = cible;
		if (direct)
		{
			placer(cible.position);
		}
	}

	//la caméra reste où la cible l'a menée
	public void EndFollow()
	{
		if (FollowTarget != null)
		{
			pointVise = FollowTarget.position;
		}
		FollowTarget = null;
	}

	public void viser(Vector3 point)
	{
		FollowTarget = null;
		placer(point);
	}

	public Vector3 getPointVise()
	{
		return FollowTarget != null ? FollowTarget.position : pointVise;
	}

	void placer(Vector3 point)
	{
		pointVise = point;
		transform.position = point + decalage;
		transform.LookAt(point);
	}

	void LateUpdate()
	{
		if (FollowTarget != null)
		{
			pointVise = FollowTarget.position;
		}
		else if (!controleBloque && Input.GetKey(KeyCode.Mouse0))
		{
			Vector3 d = Input.mousePosition - derniereSouris;
			pointVise -= new Vector3(d.x, 0f, d.y) * glisse;
		}
		derniereSouris = Input.mousePosition;
		transform.position += (pointVise + decalage - transform.position) * Mathf.Min(1f, vitesse * Time.deltaTime);
	}
}
