using System;

namespace Galnenix
{
	/// <summary>
	/// Marks a target list as an outgoing wire of its entity.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class OutgoingTargetAttribute : Attribute
	{
		/// <summary>
		/// The label of the wire; none by default.
		/// </summary>
		public string Label { get; private set; }

		public OutgoingTargetAttribute()
		{
		}

		public OutgoingTargetAttribute(string label)
		{
			Label = label;
		}
	}
}
