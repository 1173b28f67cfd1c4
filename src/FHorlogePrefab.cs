/// <summary>
/// Empty view; its only behaviour is the inherited show and hide.
/// </summary>
public class FHorlogePrefab : FContentPrefab
{
}
