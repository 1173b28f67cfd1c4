/*
 * Help view holding page Image slots, a blank sprite and the list of page sprites.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FHelpPrefab : FContentPrefab
{
	public List<Image> pages = new List<Image>();
	public Sprite spriteBlank;
	public List<Sprite> spritePages = new List<Sprite>();
}
