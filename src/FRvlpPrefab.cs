/*
 * Declares only data, with no methods: texts, images, two floats, an Animator, three four-colour
 * sets (vert, orange, gris), a radial colour-shift effect, an AudioSource and a debug flag.
 */
using UnityEngine;

public class FRvlpPrefab : FContentPrefab {

	//objets
	public UnityEngine.UI.Text decomptesec, decomptemsec, date, pointsTXT;
	public UnityEngine.UI.Image terre, fond;
	/// <summary>
	/// Plain floats with no update logic in this class.
	/// </summary>
	public float secondes, milisecondes;
	public Animator MainAnm;

	//couleurs
	//VERT
	public Color32 vertFond, vertText, vertTextOutline, vertAnim;
	//ORANGE
	public Color32 orangeFond, orangeText, orangeTextOutline, orangeAnim;
	//GRIS
	public Color32 grisFond, grisText, grisTextOutline, grisAnim;


	public SpriteColorFX.SpriteColorShiftRadial_rvlp rd;

	//boucle audio - arrêt sauvegarde cohérente
	public AudioSource rvlpBoucle;
	public bool stopByDebug = false;
}
