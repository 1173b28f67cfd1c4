/// <summary>
/// Empty view; its only behaviour is the show and hide inherited from FContentPrefab.
/// </summary>
public class FConnexionCoeurVirtuelPrefab : FContentPrefab
{
}
