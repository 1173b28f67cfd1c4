/*
 * An FContentPrefab subclass that adds no members of its own.
 */
using UnityEngine;

public class FTransporteurPrefab : FContentPrefab {

}
