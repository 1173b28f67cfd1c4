/// <summary>
/// Empty view relying only on the CanvasGroup visibility switch of FContentPrefab.
/// </summary>
public class FHopperStatePrefab : FContentPrefab
{
}
