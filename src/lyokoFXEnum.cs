//le nom sert au nom d'état de l'animator ("fxLyoko_" + nom)
public enum lyokoFX { attack, towerAttacked, towerRegen }
