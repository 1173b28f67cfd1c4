/*
 * Fades the material's _Range shader value up while the mouse hovers and down after it leaves, and
 * optionally spins the object every frame.
 */
using UnityEngine;

public class Present : MonoBehaviour
{
    public bool over;
    public bool rotate;
    public float _Range;

    void Update ()
    {
            if (over)
                _Range += Time.deltaTime;
            else
                _Range -= Time.deltaTime;

            // Clamped to 0–3, so a full fade takes three seconds of hover.
            _Range = Mathf.Clamp (_Range, 0f, 3f);
            GetComponent<Renderer>().material.SetFloat("_Range", _Range);

            if (rotate)
            {
                transform.Rotate(transform.right / 4);
            }
    }

    private void OnMouseEnter()
    {
        _Range = GetComponent<Renderer>().material.GetFloat("_Range");
        over = true;
    }

    private void OnMouseExit()
    {
        _Range = GetComponent<Renderer>().material.GetFloat("_Range");
        over = false;
    }
}
