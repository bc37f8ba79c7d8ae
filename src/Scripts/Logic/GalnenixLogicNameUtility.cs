/*
 * Holds menu path segments as compile-time string constants. Joined in order, they give paths of
 * the same shape as the component menu paths in the attributes elsewhere in this document.
 */
namespace Galnenix
{
	/// <summary>
	/// Contains name constants used by GALNENIX Logic.
	/// </summary>
	public static class GalnenixLogicNameUtility
	{
		/// <summary>
		/// This is the root prefix. Every segment ends in a slash, so plain concatenation works:
		/// GalnenixLogic + Event + Trigger gives "GALNENIX Toolbox/GALNENIX Logic/Event/Trigger/".
		/// </summary>
		public const string GalnenixLogic = "GALNENIX Toolbox/GALNENIX Logic/";
		public const string Application = "Application/";
		public const string Collision = "Collision/";
		public const string Destroy = "Destroy/";
		public const string Input = "Input/";
		public const string Network = "Network/";
		public const string Render = "Render/";
		public const string Start = "Start/";
		public const string Trigger = "Trigger/";
		public const string Update = "Update/";
		public const string Component = "Component/";
		public const string Behaviour = "Behaviour/";
		public const string Object = "Object/";
		public const string QualitySettings = "QualitySettings/";
		public const string RenderSettings = "RenderSettings/";
		public const string Logging = "Logging/";
		public const string Performer = "Performer/";
		public const string EventPerformer = "Event Performer/";
		public const string Event = "Event/";
		public const string Condition = "Condition/";
	}
}
