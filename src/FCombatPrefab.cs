using UnityEngine;
using UnityEngine.UI;

public class FCombatPrefab : FContentPrefab
{
	[System.NonSerialized] public CombatScene combatScene;
	public BattleZone battleZone;
	public RawImage rawImage, rawImageCartes;
	public Button buttonFinish, buttonPause;

	/// <summary>
	/// Each battle window takes the combat scene of its rank in the scene's container and is linked
	/// to it.
	/// </summary>
	public void initialisation(ActionsCombat ac, int numero)
	{
		combatScene = GameScene.combatScenesContainer.transform.GetChild(numero).GetComponent<CombatScene>();
		combatScene.actionCombat = ac;
	}
}
