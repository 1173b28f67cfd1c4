/// <summary>
/// Empty view; hiding and showing come only from the FContentPrefab base.
/// </summary>
public class FJeremificationPrefab : FContentPrefab
{
}
