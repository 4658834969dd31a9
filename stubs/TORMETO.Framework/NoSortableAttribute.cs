// Stand-in for the maker's framework (TORMETO.Framework): marks a property that a grid may not sort by.
using System;

namespace TORMETO.Framework
{
	[AttributeUsage(AttributeTargets.All)]
	public class NoSortableAttribute : Attribute
	{
	}
}
