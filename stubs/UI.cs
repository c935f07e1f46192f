// Stand-in for the Unity engine: the UI components Text and Scrollbar, which remember what is set
// on them.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text { get; set; }
	}

	public class Scrollbar : Component
	{
		public float value { get; set; }
	}
}
