/*
 * Declares three static dictionaries mapping strings to integers, shared process-wide.
 */
using System.Collections.Generic;

internal class ResolveCache
{
	internal static Dictionary<string, int> firstLookup;

	internal static Dictionary<string, int> secondLookup;

	internal static Dictionary<string, int> resolvedAssemblies;
}
