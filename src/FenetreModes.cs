/// <summary>
/// Slots of the transition window (ActionsTransition.caseAffichee): 0 to 4 are the warriors, 6 is
/// the factory view where the scanners are.
/// </summary>
public static class FenetreModes
{
	public const int fusionField = 6;
}
