/*
 * Stores a target position on a territory. It holds local coordinates both as three floats and as
 * a Vector3, plus the territory, an optional tower, and warrior and vehicle references. The int
 * and string SetAll overloads resolve the territory by ID or name and then call the Territoire
 * overload. getCrdWorld converts the local point through the territory's graph transform, so it
 * needs territoire to be set. raz puts every field back to zero or null.
 */
using UnityEngine;

public class GestionnaireVirtData
{
    public Territoire territoire;
    public float coordonneesX;
    public float coordonneesZ;
    public float coordonneesY;
    public Tour tour;
    public Overvehicule overv;
    public LyokoGuerrier lg;

    /// <summary>
    /// SetAll, SetAll_FromLG and raz keep this in step with the three public floats; writing the
    /// floats directly does not update it, and getCrdLocal and getCrdWorld read only this vector.
    /// </summary>
    private Vector3 coordonnees = Vector3.zero;

    public void SetAll(Vector3 v3, int territoireID = 0, Tour tt = null)
    {
        SetAll(v3, Territoire.getByID(territoireID), tt);
    }

    public void SetAll(Vector3 v3, string territoireName = "", Tour tt = null)
    {
        SetAll(v3, Territoire.getByName(territoireName), tt);
    }

    public Vector3 getCrdWorld()
    {
        return territoire.graph.transform.TransformPoint(this.coordonnees);
    }

    public Vector3 getCrdLocal()
    {
        return coordonnees;
    }

    /// <summary>
    /// Overwrites tour even when tt is left out, so any earlier tower is cleared; overv and lg are
    /// not touched.
    /// </summary>
    public void SetAll(Vector3 v3, Territoire t = null, Tour tt = null)
    {
        this.coordonneesX = v3.x;
        this.coordonneesY = v3.y;
        this.coordonneesZ = v3.z;
        this.coordonnees = new Vector3(this.coordonneesX, this.coordonneesY, this.coordonneesZ);
        this.territoire = t;
        this.tour = tt;
    }

    public void SetAll_FromLG(LyokoGuide LG)
    {
        this.coordonneesX = LG.getCrdToVirt().x;
        this.coordonneesY = LG.getCrdToVirt().y;
        this.coordonneesZ = LG.getCrdToVirt().z;
        this.coordonnees = new Vector3(this.coordonneesX, this.coordonneesY, this.coordonneesZ);
        this.territoire = LG.getTerritoire();
        this.tour = null;
    }

    public string GetData()
    {
        return territoire + " " + coordonneesX + " " + coordonneesY + " " + coordonneesZ + " "
            + tour + " " + lg + " " + overv;
    }

    public bool isComplete()
    {
        // Complete means only that a territory is set, tested through Unity's object truth check;
        // coordinates and tower are not checked.
        if (territoire)
        {
            return true;
        }
        return false;
    }

    public void raz()
    {
        this.territoire = null;
        this.coordonneesX = 0;
        this.coordonneesZ = 0;
        this.coordonneesY = 0;
        this.coordonnees = new Vector3(this.coordonneesX, this.coordonneesY, this.coordonneesZ);
        this.tour = null;
        this.overv = null;
        this.lg = null;
    }
}
