/// <summary>
/// A guide's place in a CombatScene: its side, its battle card and its turn timer. Entries are
/// pooled: a recyclable entry is free for the next guide that joins.
/// </summary>
public class BattleGuide
{
	public LyokoGuide linkedGuide;
	public string nom = string.Empty;
	public CampEnum camp;
	public LgTypes lgType;
	public CarteGraph cg;
	public bool recyclable = true;
	/// <summary>
	/// idUnique of the guide when it joined; a recycled guide carries another one.
	/// </summary>
	public int idUnique;
	/// <summary>
	/// Turns left that a DNA-confused fighter plays at random.
	/// </summary>
	public int startConfusionReste;
	/// <summary>
	/// Time left in this guide's turn, from 100 down to 0.
	/// </summary>
	public float battleTimer;

	public bool doExists()
	{
		return !recyclable && linkedGuide != null && !linkedGuide.recyclable && linkedGuide.idUnique == idUnique;
	}
}
