// Stand-in for the Unity engine's UI: the text and grid layout that the game's scripts set.
namespace UnityEngine.UI {
	public class Text : Component {
		public string text;
		public Color color;
	}

	public class GridLayoutGroup : Component {
		public RectOffset padding = new RectOffset();
	}

	public class RectOffset {
		public int left;
	}
}
