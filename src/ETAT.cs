/// <summary>
/// Window states, compared with ActionsF.etat (a uint): 0 closed, 1 open, 2 opening, 3 closing.
/// </summary>
public static class ETAT
{
	public const uint FERME = 0;
	public const uint OUVERT = 1;
	public const uint OUVRANT = 2;
	public const uint FERMANT = 3;
}

//autres orthographes des mêmes états
public static class etatFen { public const uint open = ETAT.OUVERT, close = ETAT.FERME; }
public static class FenetreSatut { public const uint open = ETAT.OUVERT; }
