// Stand-in for Unity's UI package (UnityEngine.UI), not the real one: the fields src/ sets.
namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text = "";
	}

	public class Button : MonoBehaviour
	{
		public bool interactable = true;
	}

	public class Slider : MonoBehaviour
	{
		public float value;
	}

	public class Scrollbar : MonoBehaviour
	{
		public float size;
	}
}
