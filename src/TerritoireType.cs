/// <summary>
/// Sorte de secteur : les quatre de surface, ou Carthage.
/// </summary>
public enum TerritoireType { surface, carthage }

/// <summary>
/// Choix d'un secteur dans l'inspecteur (DebugTeleport).
/// </summary>
public enum TerritoireChoix { montagne, desert, foret, banquise, carthage }

/// <summary>
/// Où se trouve un guerrier.
/// </summary>
public enum WorldType { nothing, factory, city, citySew, lyoko, frontiere, merNumerique, replika, boss }
