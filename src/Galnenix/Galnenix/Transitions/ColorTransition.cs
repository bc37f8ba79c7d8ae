using System.Collections;
using UnityEngine;

namespace Galnenix
{
	/// <summary>
	/// Coroutines that blend a colour from one value to another over time.
	/// </summary>
	public static class ColorTransition
	{
		/// <summary>
		/// Blends a Light's colour.
		/// </summary>
		public static IEnumerator LerpLightColor(Light light, Color from, Color to, float time)
		{
			return Move.OverTime(time, t => light.color = Color.Lerp(from, to, t));
		}

		/// <summary>
		/// Blends a Material's colour.
		/// </summary>
		public static IEnumerator LerpMaterialColor(Material material, Color from, Color to, float time)
		{
			return Move.OverTime(time, t => material.color = Color.Lerp(from, to, t));
		}

		/// <summary>
		/// Blends each of a Mesh's vertex colours towards the colour at the same index.
		/// </summary>
		public static IEnumerator LerpMeshColors(Mesh mesh, Color[] from, Color[] to, float time)
		{
			return Move.OverTime(time, t =>
			{
				var colors = new Color[from.Length];
				for (int index = 0; index < colors.Length; index++)
					colors[index] = Color.Lerp(from[index], to[index], t);
				mesh.colors = colors;
			});
		}

		/// <summary>
		/// Blends the scene's ambient light.
		/// </summary>
		public static IEnumerator LerpAmbientLight(Color from, Color to, float time)
		{
			return Move.OverTime(time, t => RenderSettings.ambientLight = Color.Lerp(from, to, t));
		}
	}
}
