/// <summary>
/// Pages of the menu; nothing is 0 and means no page.
/// </summary>
public enum MenuBaseModes
{
	nothing = 0,
	main,
	campagne,
	partieperso,
	options,
	othergames,
	insideOther,
	config_generale,
	config_xanaAI,
	config_xanaEarth,
	config_xanaLyoko,
	credits,
	pause
}
