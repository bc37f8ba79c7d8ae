// A stand-in for the Unity engine: cameras, lights, renderers, materials and textures as plain
// state, and the render and quality settings. Nothing is rendered.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum CameraClearFlags
	{
		Skybox = 1,
		SolidColor = 2,
		Depth = 3,
		Nothing = 4
	}

	public enum DepthTextureMode
	{
		None,
		Depth,
		DepthNormals
	}

	public enum RenderingPath
	{
		UsePlayerSettings = -1,
		VertexLit = 0,
		Forward = 1,
		DeferredLighting = 2
	}

	public enum LightShadows
	{
		None,
		Hard,
		Soft
	}

	public enum LightType
	{
		Spot,
		Directional,
		Point
	}

	public enum FogMode
	{
		Linear = 1,
		Exponential,
		ExponentialSquared
	}

	public enum AnisotropicFiltering
	{
		Disable,
		Enable,
		ForceEnable
	}

	public enum ScaleMode
	{
		StretchToFill
	}

	public struct LayerMask
	{
		public int value;

		public static implicit operator int(LayerMask mask) { return mask.value; }
		public static implicit operator LayerMask(int value) { return new LayerMask { value = value }; }
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public class Camera : Behaviour
	{
		public float aspect = 4f / 3f, depth, fieldOfView = 60, nearClipPlane = 0.3f, farClipPlane = 1000, orthographicSize = 100;
		public Color backgroundColor = new Color(0.19f, 0.3f, 0.47f, 0.02f);
		public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
		public int cullingMask = -1;
		public DepthTextureMode depthTextureMode;
		public float[] layerCullDistances = new float[32];
		public Rect pixelRect = new Rect(0, 0, Screen.width, Screen.height);
		public RenderingPath renderingPath = RenderingPath.UsePlayerSettings;
		public RenderTexture targetTexture;
		public bool orthographic;

		/// <summary>The enabled camera tagged "MainCamera" on an active GameObject.</summary>
		public static Camera main
		{
			get
			{
				return Host.GameObjects.Where(gameObject => gameObject.active && gameObject.CompareTag("MainCamera"))
					.Select(gameObject => gameObject.GetComponent<Camera>()).FirstOrDefault(camera => camera != null && camera.enabled);
			}
		}

		/// <summary>Renders nothing: there is no renderer here.</summary>
		public void Render()
		{
		}

		/// <summary>Renders nothing; fails without a cubemap, as there is nothing to render into.</summary>
		public bool RenderToCubemap(Cubemap cubemap, int faceMask)
		{
			return cubemap != null;
		}

		public void CopyFrom(Camera other)
		{
			foreach (var field in typeof(Camera).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				field.SetValue(this, field.GetValue(other));
		}

		/// <summary>The replacement shader and tag last set, where the host can read them.</summary>
		public Shader ReplacementShader { get; private set; }
		public string ReplacementTag { get; private set; }

		/// <summary>Keeps the shader and the tag to render with; nothing is rendered here.</summary>
		public void SetReplacementShader(Shader shader, string replacementTag)
		{
			ReplacementShader = shader;
			ReplacementTag = replacementTag;
		}

		/// <summary>Renders with the objects' own shaders again: nothing is rendered here.</summary>
		public void ResetReplacementShader()
		{
			ReplacementShader = null;
			ReplacementTag = null;
		}

		public void ResetAspect()
		{
			aspect = (float)Screen.width / Screen.height;
		}

		/// <summary>The view follows the transform again; there is no view here to reset.</summary>
		public void ResetWorldToCameraMatrix()
		{
		}
	}

	public class Light : Behaviour
	{
		public Color color = Color.white;
		public Texture cookie;
		public int cullingMask = -1;
		public Flare flare;
		public float range = 10, shadowStrength = 1, spotAngle = 30;
		public LightShadows shadows;
		public LightType type = LightType.Point;
	}

	public class Renderer : Component
	{
		public bool enabled = true, castShadows = true, receiveShadows = true, isVisible, isPartOfStaticBatch;
		public int lightmapIndex = -1;
		public Vector4 lightmapTilingOffset;
		public Material[] sharedMaterials = new Material[0];
	}

	public class Shader : Object
	{
		internal static readonly List<Shader> Created = new List<Shader>();

		public Shader(string name)
		{
			this.name = name;
			Created.Add(this);
		}

		/// <summary>
		/// Finds only shaders built since the last Host.Reset, newest first, whereas Unity finds
		/// the project's and built-in shaders.
		/// </summary>
		public static Shader Find(string name)
		{
			return Created.LastOrDefault(shader => shader && shader.name == name);
		}
	}

	public class Material : Object
	{
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();

		public Shader shader;
		/// <summary>
		/// A plain field here, whereas in Unity it reads and writes the shader's _Color property.
		/// </summary>
		public Color color = Color.white;
		public Texture mainTexture;

		public Material(Shader shader)
		{
			this.shader = shader;
		}

		public Vector2 mainTextureOffset
		{
			get { return GetTextureOffset("_MainTex"); }
			set { SetTextureOffset("_MainTex", value); }
		}

		public Vector2 GetTextureOffset(string propertyName)
		{
			Vector2 offset;
			return offsets.TryGetValue(propertyName, out offset) ? offset : Vector2.zero;
		}

		public void SetTextureOffset(string propertyName, Vector2 offset)
		{
			offsets[propertyName] = offset;
		}
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
		/// <summary>
		/// The size is not kept here, whereas in Unity the texture reports it as width and height.
		/// </summary>
		public Texture2D(int width, int height)
		{
		}

		/// <summary>Colours a pixel: the texture is only drawn by the GUI, which draws nothing here.</summary>
		public void SetPixel(int x, int y, Color color)
		{
		}

		/// <summary>Uploads the pixels to the graphics card: there is none here.</summary>
		public void Apply()
		{
		}
	}

	public class RenderTexture : Texture
	{
	}

	public class Cubemap : Texture
	{
	}

	public class Flare : Object
	{
	}

	public static class Screen
	{
		public static int width = 640, height = 480;
	}

	/// <summary>The immediate-mode GUI: it keeps its colour and the textures drawn in this frame's OnGUI, and shows nothing.</summary>
	public static class GUI
	{
		public static Color color = Color.white;
		public static readonly List<Texture> Drawn = new List<Texture>();

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode)
		{
			Drawn.Add(image);
		}
	}

	public static class RenderSettings
	{
		public static Color ambientLight, fogColor;
		public static bool fog;
		public static FogMode fogMode;
		public static float fogDensity, fogStartDistance, fogEndDistance, flareStrength, haloStrength;

		static RenderSettings()
		{
			Reset();
		}

		internal static void Reset()
		{
			ambientLight = new Color(0.2f, 0.2f, 0.2f, 1);
			fogColor = new Color(0.5f, 0.5f, 0.5f, 1);
			fog = false;
			fogMode = FogMode.ExponentialSquared;
			fogDensity = 0.01f;
			fogStartDistance = 0;
			fogEndDistance = 300;
			flareStrength = haloStrength = 1;
		}
	}

	public static class QualitySettings
	{
		public static AnisotropicFiltering anisotropicFiltering;
		public static int masterTextureLimit, pixelLightCount;
		public static float shadowDistance;
		public static bool softVegetation;

		static QualitySettings()
		{
			Reset();
		}

		internal static void Reset()
		{
			anisotropicFiltering = AnisotropicFiltering.Enable;
			masterTextureLimit = 0;
			pixelLightCount = 2;
			shadowDistance = 40;
			softVegetation = true;
		}
	}
}
