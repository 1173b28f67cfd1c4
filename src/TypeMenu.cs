/// <summary>
/// Which com-card menu a button belongs to. primaire is the same menu as principal under the name
/// ActionsComCarte uses.
/// </summary>
public enum TypeMenu
{
	principal,
	secondaire,
	secondaireD,
	primaire = principal
}
