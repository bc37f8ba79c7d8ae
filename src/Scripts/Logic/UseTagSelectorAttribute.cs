using System;

namespace Galnenix
{
	/// <summary>
	/// Marks a field that holds a tag, so that the editor offers the tags to choose from.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class UseTagSelectorAttribute : Attribute
	{
	}
}
