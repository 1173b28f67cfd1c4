/*
 * Fills one legend entry with a coloured card sprite, a symbol sprite and a caption chosen from
 * the colour and the name.
 */
using UnityEngine;
using UnityEngine.UI;

public class LegendBloc : MonoBehaviour
{
    public Image spCarte;
    public Image spSymbole;
    public Text txt;
    public string nomRef;
    public string nomSymbole;

    /// <summary>
    /// Worked: "purple_1" with a warrior name gives the name followed by the "xanatified" word;
    /// "red_1" gives the polymorphe name above the raw name; anything else shows the looked-up
    /// name. The symbol name starts as nom, and "jeremie", yellow "clone_aelita", "rampant_hopper"
    /// and "manta_hopper" are remapped before "symbole_" is put in front.
    /// </summary>
    public void setValues(string colorName, string nom)
    {
        this.nomRef = nom;
        this.nomSymbole = this.nomRef;
        if (nomRef == "jeremie") nomSymbole = "hopper";
        if (colorName == "purple_1" && LyokoGuerrier.isLyokoGuerrier(nom))
        {
            this.txt.text = nomRef + " " + MSG.getWord("xanatified");
        }else if (colorName == "red_1" && LyokoGuerrier.isLyokoGuerrier(nom))
        {
            this.txt.text = MSG.getName("polymorphe") + "\n" + nomRef;
        }
        else
        {
            this.txt.text = MSG.getName(this.nomRef);
        }
        if (colorName == "yellow_1" && nom == "clone_aelita")
        {
            this.nomSymbole = "clone";
        }
        if (nom == "rampant_hopper")
        {
            this.nomSymbole = "rampant";
        }
        if (nom == "manta_hopper")
        {
            this.nomSymbole = "manta";
        }
        this.spCarte.sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, colorName);
        this.spSymbole.sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "symbole_" + this.nomSymbole);
    }

    private void Start()
    {

    }
}
