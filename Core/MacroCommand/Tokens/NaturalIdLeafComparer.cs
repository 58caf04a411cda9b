/*
 * Orders IdLeaf items by their Name through NaturalComparer; RunToken uses it to sort macro names.
 */
using System.Collections.Generic;
using MacroCommand.CommandComponents;
using MacroCommand.Helper;

namespace MacroCommand.Tokens
{
	class NaturalIdLeafComparer : IComparer<IdLeaf>
	{
		private NaturalComparer naturalComparer;

		public NaturalIdLeafComparer()
		{
			naturalComparer = new NaturalComparer();
		}

		public int Compare(IdLeaf x, IdLeaf y)
		{
			return naturalComparer.Compare(x.Name, y.Name);
		}
	}
}
