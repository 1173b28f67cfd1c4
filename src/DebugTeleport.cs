/*
 * Debug actions that act on one linked LyokoGuide, set through SetLG or the inspector. Each action
 * does nothing outside play mode, and each reads lg, so it must be assigned first.
 */
using UnityEngine;

public class DebugTeleport : MonoBehaviour
{
    public LyokoGuide lg;
    public TerritoireChoix choixTerritoire = TerritoireChoix.montagne;
    public int towerNumSelection = 1;
    public void SetLG(LyokoGuide gg)
    {
        lg = gg;
    }

    public void TeleportToTower()
    {
        if (Application.isPlaying)
        {
            // towerNumSelection is one-based: 1 picks the territory's first tower, and 0 or a
            // value above the tower count fails on the index.
            lg.rvoController.Teleport(lg.getTerritoire().listeTours[towerNumSelection - 1].transform.position);
        }
    }

    public void TeleportToSector()
    {
        if (Application.isPlaying)
        {
            lg.changerTerritoire(true, false, false);
        }
    }

    public void Devirtualiser()
    {
        if (Application.isPlaying)
        {
            // Warriors go through their LyokoGuerrier devirtualisation, and any other guide
            // devirtualises itself.
            if (LyokoGuerrier.isLyokoGuerrier(lg.nom))
            {
                LyokoGuerrier.getByName(lg.nom).setInDevirt(false, false, false, false);
            }
            else
            {
                lg.devirtualiser(false);
            }
        }
    }

    public void DescendreVehicule()
    {
        if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Overv)
        {
            lg.descendre_vehicule(false);
        }
    }

    public void Localiser()
    {
        if (Application.isPlaying)
        {
            // Monsters are only centred on the map, while other guides also start localisation.
            if (lg.lgType != LgTypes.Monstre)
            {
                ActionsF.carteVirtuelle.locstart(CRDManager.c(lg.nom));
            }
            ActionsF.carteVirtuelle.centrer(lg);
        }
    }
}
