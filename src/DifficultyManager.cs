/*
 * Keeps the difficulty level as a shared static index into three parallel tables: attack
 * action-point costs, polymorph cost, and complete turns before a vehicle attack. init must run
 * before any getter because it fills the lists. Clearing first means repeated calls still leave
 * exactly three entries each. At the default level 1, the getters return d_ATK2, a polymorph cost
 * of 4 and 2 turns.
 */
using UnityEngine;
using System.Collections.Generic;

public class DifficultyManager : MonoBehaviour {
    /// <summary>
    /// Valid values are 0 to 2, one per table entry; any other value makes the getters throw.
    /// </summary>
    public static int level = 1;

    private static DifficultyParameter d_ATK1 = new DifficultyParameter(0, 1, 0, 2, 3,1);
    private static DifficultyParameter d_ATK2 = new DifficultyParameter(0, 2, 0, 3, 4,1);
    private static DifficultyParameter d_ATK3 = new DifficultyParameter(0, 3, 0, 4, 5,2);
    private static List<DifficultyParameter> difficultyAtk = new List<DifficultyParameter>();

    public static List<int> coutPolymorphage = new List<int>();
    public static List<int> completeTurnBeforeAtkVehicule = new List<int>();

    public static void init()
    {
        difficultyAtk.Clear();
        difficultyAtk.AddMany(new DifficultyParameter[] { d_ATK1, d_ATK2, d_ATK3 });

        coutPolymorphage.Clear();
        coutPolymorphage.AddMany(new int[] { 6, 4, 2 });

        completeTurnBeforeAtkVehicule.Clear();
        completeTurnBeforeAtkVehicule.AddMany(new int[] { 3, 2, 1 });
    }

    public static DifficultyParameter getDifficultyAtk()
    {
        return difficultyAtk[level];
    }

    public static int getCompleteTurn_BeforeAtkVehicule()
    {
        return completeTurnBeforeAtkVehicule[level];
    }

    public static int getCoutPolymorphage()
    {
        return coutPolymorphage[level];
    }
}


/// <summary>
/// Stores six action-point costs in a fixed order: normal, powerful, massive, special, combo and
/// sacrifice. Any omitted constructor argument defaults to 0.
/// </summary>
public class DifficultyParameter{

    private List<int> parametres = new List<int>();
    public DifficultyParameter(
        int param_AtkNormale = 0,
        int param_AtkPuissante = 0,
        int param_AtkMassive = 0,
        int param_AtkSpeciale = 0,
        int param_AtkCombo = 0,
        int param_AtkSacrifice = 0)
    {
        parametres.AddMany(new int[] {
            param_AtkNormale,
            param_AtkPuissante,
            param_AtkMassive,
            param_AtkSpeciale,
            param_AtkCombo,
            param_AtkSacrifice
        });
    }

    public int getAPcost_atkNormale(){
        return parametres[0];
    }
    public int getAPcost_atkPuissante(){
        return parametres[1];
    }
    public int getAPcost_atkMassive() {
        return parametres[2];
    }
    public int getAPcost_atkSpeciale(){
        return parametres[3];
    }
    public int getAPcost_atkCombo(){
        return parametres[4];
    }
    public int getAPcost_atkSacrifice(){
        return parametres[5];
    }

    /// <summary>
    /// Uses the same order, so index 4 returns the combo cost; indices outside 0 to 5 throw.
    /// </summary>
    public int getAPcost_byIndex(int index)
    {
        return parametres[index];
    }
}
