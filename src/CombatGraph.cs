/*
 * Empty component whose Start does nothing.
 */
using UnityEngine;

public class CombatGraph : MonoBehaviour
{
 public void Start()
 {
 }

}
