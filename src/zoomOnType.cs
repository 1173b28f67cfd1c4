/// <summary>
/// Zoom choices; nothing is 0, so a default value is nothing.
/// </summary>
public enum zoomOnType { nothing, global, powerplant, district, kadic }
