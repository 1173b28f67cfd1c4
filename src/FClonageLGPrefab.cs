public class FClonageLGPrefab : FContentPrefab
{
}
