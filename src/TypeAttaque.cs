/// <summary>
/// Attaques de XANA sur Terre ; leur nom suit "xana" dans les clés de texte et de préférences
/// (xanaMeteore…). HumanXanatif et NonHumanXanatif deviennent l'une des quatre attaques qui suivent.
/// </summary>
public enum TypeAttaque
{
	nothing, None = nothing,
	HumanXanatif, NonHumanXanatif, Meteore, PowerPlantOverload, ElectricSphere, WeatherDisaster,
	MIB, Teacher, Student, Criminal,
	Crows, Rats, Wolves, Hornets
}
