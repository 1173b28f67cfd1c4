/// <summary>
/// Window content that adds no members to FContentPrefab.
/// </summary>
public class FReboursPrefab : FContentPrefab
{
}
