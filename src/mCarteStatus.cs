/// <summary>
/// An enum with three values; nothing is 0, the default.
/// </summary>
public enum mCarteStatus { nothing, selected, tower }
