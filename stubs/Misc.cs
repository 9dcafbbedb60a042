// Stand-in for the Unity engine's saved settings, log, screen, layers, rendering, colliders and inspector attributes.
using System.Collections.Generic;

namespace UnityEngine {
	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt (string key, int defaultValue = 0) {
			return ints.TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt (string key, int value) {
			ints[key] = value;
		}

		public static void DeleteAll () {
			ints.Clear();
		}
	}

	public static class Debug {
		public static void Log (object message) {
			System.Console.WriteLine(message);
		}
	}

	public static class Application {
		public static int loadedLevel;
	}

	public static class Screen {
		public static int width { get; private set; } = 1920;
		public static int height { get; private set; } = 1080;

		public static void SetResolution (int width, int height, bool fullscreen) {
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class LayerMask {
		static string[] names = { "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI", null, null, "Ground" };

		public static int NameToLayer (string layerName) {
			return System.Array.IndexOf(names, layerName);
		}
	}

	public class Material : Object {
		public Color color;
	}

	public class Renderer : Component {
		public Material sharedMaterial;

		public Material material {
			get { return sharedMaterial; }
			set { sharedMaterial = value; }
		}
	}

	public class MeshRenderer : Renderer {
	}

	public class Collider : Component {
	}

	public class HeaderAttribute : System.Attribute {
		public HeaderAttribute (string header) {
		}
	}

	public class HideInInspector : System.Attribute {
	}
}
