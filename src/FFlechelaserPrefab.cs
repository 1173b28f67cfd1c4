using UnityEngine;

public class FFlechelaserPrefab : FContentPrefab
{
	//l'animator des flèches est dans la scène (GameScene.flecheLaserAnm), donné à l'initialisation
	[System.NonSerialized] public Animator anim;
}
