/// <summary>
/// Le kalamar, créature unique.
/// </summary>
public class KalamarFonctions : CreatureUnique { }
