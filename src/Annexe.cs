using UnityEngine;
using UnityEngine.EventSystems;



/// <summary>
/// Attachment that follows a window. It keeps the owning controller and its starting parent.
/// </summary>
public class Annexe : MonoBehaviour {

    public GameObject objectMove;
    public Animator anim;
    public ActionsF af;
    public Transform originalGameParent;

    // Use this for initialization
    void Start()
    {

    }

    public void setOrigins(ActionsF AF, Transform GameParent) {
        af = AF;
        originalGameParent = GameParent;
    }


    //Appeler lors de la réapp de la window pour la remettre en back pour passer sous les autres
    void backBehindBorders()
    {
        if (originalGameParent != null)
        {
            // Keeps the world position when moving back under the original parent.
            gameObject.transform.SetParent(originalGameParent, true);
        }
    }

    public void callSoundFromAnim()
    {
        if (af != null)
            af.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonAnnexe);
    }


    public void desactivateGameObject()
    {
        //synchro with popup
        if (originalGameParent == ActionsF.telephone.graph.transform)
            gameObject.SetActive(false);

    }




}
