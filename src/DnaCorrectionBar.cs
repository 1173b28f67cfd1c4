/*
 * Controls a DNA correction panel. init shows it with placeholder texts and plays its start
 * animation, call plays the appear animation, and raz hides it and clears the texts. While the
 * gauge is active, Update sets its fill every frame from the chosen warrior's repair quantity, and
 * three setters switch the gauge between preset colours.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class DnaCorrectionBar : MonoBehaviour {
    public Image jauge;
    public Text txtLG_1;
    public Text txtLG_2;
    public Text txtStateName;
    public Animator animator;

    //Colors
    public Color blue; //41b9dd 65,185,221
    public Color green; //7a7d18 122,125,24
    public Color yellow;//faea33 246,234,51

    void Start()
    {
        


    }

    public void setColorYellow()
    {
        jauge.color = yellow;
    }

    public void setColorBlue()
    {
        jauge.color = blue;
    }

    public void setColorGreen()
    {
        jauge.color = green;
    }

    public void init()
    {
		gameObject.SetActive( true );
        txtLG_1.text = "...";
        txtLG_2.text = "...";
        txtStateName.text = "...";
        animator.Play( "dnaCorrectionInit", 0, -1 );
    }

	public void raz () {
		gameObject.SetActive( false );
		txtLG_1.text = "...";
		txtLG_2.text = "...";
		txtStateName.text = "...";
	}

    public void call()
    {
        animator.Play("dnaCorrectionAppear", 0, -1);
    }

    public void FillToGreen()
    {
        // Tweens the fill to full over one second; while the gauge is active, Update rewrites
        // fillAmount each frame, and that value wins.
        jauge.DOFillAmount(1, 1);
    }

    /// <summary>
    /// With no warrior chosen the gauge just fills; otherwise it fills only once the DNA is repaired
    /// (state nothing).
    /// </summary>
    public void completeCorrectionBarLoad() {
        if (ActionsF.transition.nomLG_choisi != string.Empty) {
            LyokoGuerrier lg = LyokoGuerrier.getByName(ActionsF.transition.nomLG_choisi);
            if (lg.dna_getState() == DnaModes.nothing) {
                FillToGreen();
                txtStateName.text = "...";
            } else {
                // The state's enum name forms the lookup key, prefixed with dna_.
                txtStateName.text = MSG.getWord("dna_"+lg.dna_getState().ToString());
            }
            txtLG_1.text = ActionsF.transition.nomLG_choisi;
            // Without a counterpart, the second label keeps its previous text.
            if (LyokoGuerrier.getByName(ActionsF.transition.nomLG_choisi).dna_getCounterpart()!=null) {
                txtLG_2.text = LyokoGuerrier.getByName(ActionsF.transition.nomLG_choisi).dna_getCounterpart().nom;
            }
        } else {
            FillToGreen();
        }
    }

    void Update()
    {
        if (jauge.isActiveAndEnabled)
        {
            // repairDNA_quantity is read on a 0 to 100 scale: 40 gives a 0.4 fill.
            jauge.fillAmount = LyokoGuerrier.getByName(ActionsF.transition.nomLG_choisi).repairDNA_quantity / 100f;
        }
    }
}
