/// <summary>
/// William xanatifié, créature unique.
/// </summary>
public class DarkWilliamFonctions : CreatureUnique { }
