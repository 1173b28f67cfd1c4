/*
 * Drives a rotating container: StopRotation rewinds the ContinousRotation state and freezes it at
 * speed 0, StartRotation rewinds and plays it, StartRotationNoRewind resumes it without rewinding,
 * and EndAnimScan hands off to ActionsF.transition.
 */
using UnityEngine;
using DG.Tweening;

public class TransLG : MonoBehaviour {

    public Animator RotatorContainer;
    public GameObject LGModel;
    public Light pl;

    public void StopRotation()
    {
        RotatorContainer.Play("ContinousRotation", -1, 0f);
        RotatorContainer.speed = 0;
    }

    public void StartRotationNoRewind()
    {
        RotatorContainer.Play("ContinousRotation");
        RotatorContainer.speed = 1;
    }

    public void StartRotation()
    {
        RotatorContainer.Play("ContinousRotation", -1, 0f);
        RotatorContainer.speed = 1;
    }

    public void EndAnimScan()
    {
        ActionsF.transition.endAnimScan();
    }
}
