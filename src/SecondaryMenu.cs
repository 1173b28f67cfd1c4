/// <summary>
/// Content chosen for a com card's secondary menu. emplacements is the same choice as emplacement
/// under the name MenuCom uses.
/// </summary>
public enum SecondaryMenu
{
	emplacement,
	lyokowarriors,
	monsters,
	overvehicules,
	strategies,
	actions,
	cibleEnnemis,
	cibleAllies,
	combo,
	emplacements = emplacement
}
