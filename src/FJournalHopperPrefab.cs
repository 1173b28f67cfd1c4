/// <summary>
/// Journal window content that adds no members of its own.
/// </summary>
public class FJournalHopperPrefab : FContentPrefab
{
}
