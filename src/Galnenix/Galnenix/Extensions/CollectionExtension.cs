using System.Collections.Generic;

namespace Galnenix
{
	/// <summary>
	/// Extension methods for arrays, lists and strings.
	/// </summary>
	public static class CollectionExtension
	{
		/// <summary>
		/// True when the array or list is null or holds nothing.
		/// </summary>
		public static bool IsNullOrEmpty<T>(this ICollection<T> collection)
		{
			return collection == null || collection.Count == 0;
		}

		/// <summary>
		/// True when the string is null or empty.
		/// </summary>
		public static bool IsNullOrEmpty(this string text)
		{
			return string.IsNullOrEmpty(text);
		}
	}
}
