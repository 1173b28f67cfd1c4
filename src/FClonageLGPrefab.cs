public class FClonageLGPrefab : FContentPrefab
{
	//les boutons de la fenêtre : créer le clone, déplacement automatique
	public void clicConfirmer() { ActionsF.clonageLG.confirmerCreation(); }
	public void clicDeplacement() { ActionsF.clonageLG.moveControl(); }
}
