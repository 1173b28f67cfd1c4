/*
 * Declares a plain class with no fields or methods of its own.
 */
using UnityEngine;

public class SoundChannel
{

}
