/// <summary>
/// Le kolosse, créature unique.
/// </summary>
public class KolosseFonctions : CreatureUnique { }
