/*
 * Holds supercomputers in a static liste in construction order, which getSC indexes into. razALL
 * resets each one's damage threshold to zero.
 */
using UnityEngine;
using System.Collections.Generic;

public class Supercalculateurs {

	public static List<Supercalculateurs> liste= new List<Supercalculateurs>();

	public float seuilDegats;
    public string nom = string.Empty;

	public Supercalculateurs(string NOM){

        liste.Add(this);
        nom = NOM;
	}

    public static void razALL()
    {
        foreach (Supercalculateurs sc in liste)
        {
            sc.raz();
        }
    }

    public void raz()
    {
        seuilDegats = 0f;
    }

    /// <summary>
    /// An id outside the list throws ArgumentOutOfRangeException.
    /// </summary>
    public static Supercalculateurs getSC(int id)
    {
        return liste[id];
    }
}
