/// <summary>
/// Script chargé dans la console de code (ActionsConsoleCode.configConsole).
/// </summary>
public enum ConfigConsoleType
{
	nothing,
	rvlp,
	lyoko
}
