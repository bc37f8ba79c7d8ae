using System;

namespace Galnenix
{
	/// <summary>
	/// Places an entity in the GALNENIX Logic editor menu, with an optional badge.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class GalnenixLogicMenuAttribute : Attribute
	{
		/// <summary>
		/// The entity's path in the GALNENIX Logic editor menu.
		/// </summary>
		public string MenuPath { get; private set; }

		/// <summary>
		/// The badge the menu shows beside the entity.
		/// </summary>
		public GalnenixLogicEntityNotification Notification { get; private set; }

		public GalnenixLogicMenuAttribute(string menuPath)
			: this(menuPath, GalnenixLogicEntityNotification.None)
		{
		}

		public GalnenixLogicMenuAttribute(string menuPath, GalnenixLogicEntityNotification notification)
		{
			MenuPath = menuPath;
			Notification = notification;
		}
	}
}
