/// <summary>
/// Why a menu button is asked to act: built, hovered or clicked.
/// </summary>
public enum BtnLineAction
{
	Init,
	Enter,
	Click
}

public enum TypePopup
{
	nothing,
	earthAttackMin,
	quitConfirm
}

/// <summary>
/// The other games of the "other games" page, in the order of its buttons.
/// </summary>
public enum OtherGames
{
	lyokowanderer,
	doctorwho,
	lyokovnEditor
}
