public enum LgTypes { LyokoGuerrier, Monstre, Overv }

public enum LgTransitions { nothing, tour, tourUp, territoire, surface, vehicule, groupe }

public enum ElementTypes { LyokoGuide, Tour, Cible, Limite }

/// <summary>
/// Ce qu'un guerrier fait depuis une tour ; récupérer les données, c'est le code Aelita.
/// </summary>
public enum ActionTour { codeAelita, retrieveData = codeAelita, codeEarth, codeLyoko, destroySector }

/// <summary>
/// Étages de l'usine desservis par l'ascenseur (obj_ascenceur_&lt;étage&gt;).
/// </summary>
public enum RoSousGroupes { cathedrale, labo, scanners, superc }

public enum Entree { }
