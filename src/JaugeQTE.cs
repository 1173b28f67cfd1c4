/*
 * Plays the gaugeQTE animation; setIsGood counts only 1 as success, and isGood stops the animator
 * before returning the flag.
 */
using UnityEngine;

public class JaugeQTE : MonoBehaviour
{
    private Animator animator;
    private bool good;

    public void Start()
    {
        animator = GetComponent<Animator>();
        animator.Play("gaugeQTE");
    }

    public void setIsGood(int a)
    {
        if (a == 1)
        {
            good = true;
        }
        else
        {
            good = false;
        }
    }

    public bool isGood()
    {
        animator.Stop();
        return good;
    }
}
