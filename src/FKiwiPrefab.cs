/*
 * Window content holding a list of help buttons, empty when created.
 */
using System.Collections.Generic;

public class FKiwiPrefab : FContentPrefab
{
	public List<ButtonHelp> listeBTN = new List<ButtonHelp>();
}
