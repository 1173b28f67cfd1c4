/// <summary>
/// Energy statistics view with four BlocEnergie references, one of them blocEnergieUse.
/// </summary>
public class FEnergieStatPrefab : FContentPrefab
{
	public BlocEnergie blocEnergie0, blocEnergie1, blocEnergie2, blocEnergieUse;
}
