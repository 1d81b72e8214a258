// Stand-in for the Unity engine's built-in components, not the real UnityEngine: bodies,
// colliders, renderers, sound, animation, GUI elements and cameras, as src/ calls them. Nothing is
// drawn or played; a camera's ScreenPointToRay is a plain view, one world unit a pixel from the
// camera's position, centred on the screen, along its forward.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class AudioClip : Object { }

	public class Material : Object
	{
		public Color color = Color.white;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class GUIElement : Behaviour { }

	public class GUIText : GUIElement
	{
		public string text = "";
		public Material material = new Material();
	}

	public class GUITexture : GUIElement
	{
		public Texture texture;
	}

	public class AudioSource : Behaviour
	{
		/// <summary>What PlayOneShot played, for the host to see.</summary>
		public readonly List<AudioClip> played = new List<AudioClip>();
		public void PlayOneShot(AudioClip clip) => played.Add(clip);
	}

	public class AnimationState
	{
		public int layer;
	}

	/// <summary>Plays nothing: keeps the clip playing and those queued after it.</summary>
	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public string playing;
		public readonly List<string> queued = new List<string>();
		public AnimationState this[string name] => states.TryGetValue(name, out var s) ? s : states[name] = new AnimationState();
		public bool Play(string name) { playing = name; queued.Clear(); return true; }
		public AnimationState CrossFadeQueued(string name) { queued.Add(name); return this[name]; }
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60, nearClipPlane = 0.3f, farClipPlane = 1000;
		Matrix4x4? projection;

		/// <summary>The first active camera whose object is tagged MainCamera.</summary>
		public static Camera main => Engine.objects.Where(o => o.live && o.tag == "MainCamera").Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c && c.enabled);

		/// <summary>Perspective from the field of view and the screen's aspect until a script sets it.</summary>
		public Matrix4x4 projectionMatrix
		{
			get => projection ?? Matrix4x4.Perspective(fieldOfView, (float)Screen.width / Screen.height, nearClipPlane, farClipPlane);
			set => projection = value;
		}

		/// <summary>The camera looks down -z in camera space.</summary>
		public Matrix4x4 worldToCameraMatrix =>
			Matrix4x4.Scale(new Vector3(1, 1, -1)) * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse;

		/// <summary>A plain view: one world unit a pixel from the camera's position, centred on the screen, along its forward.</summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			var r = transform.rotation;
			var origin = transform.position + r * new Vector3(position.x - Screen.width / 2f, position.y - Screen.height / 2f, 0);
			return new Ray(origin, transform.forward);
		}
	}
}
