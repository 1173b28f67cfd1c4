/*
 * Appends any number of items to a list in one call, in argument order.
 */
using System.Collections.Generic;

public static class ListExtensions
{
	public static void AddMany<T>(this List<T> liste, params T[] elements)
	{
		liste.AddRange(elements);
	}
}
