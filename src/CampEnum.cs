/*
 * The three camps of the game, also usable everywhere as TypeCamp.
 */
global using TypeCamp = CampEnum;

public enum CampEnum { xana, neutre, jeremie }
