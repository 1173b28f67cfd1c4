/// <summary>
/// Pièges posés sur Lyoko ; la remise à zéro (redémarrage, retour vers le passé) les enlève.
/// Aucun piège n'est posé dans cette version : il n'y a rien à enlever.
/// </summary>
public static class TrapsGuides
{
	public static void raz()
	{
	}
}
