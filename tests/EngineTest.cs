using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts afresh and builds its scene in code, as the host does.</summary>
public abstract class EngineTest
{
	protected EngineTest() => Engine.Reset();

	protected static T Add<T>(string name = null) where T : Component => new GameObject(name ?? typeof(T).Name).AddComponent<T>();

	protected static GameObject Obj(string name = "Obj", bool active = true)
	{
		var go = new GameObject(name);
		go.SetActive(active);
		return go;
	}

	/// <summary>A main camera at z -10 looking along +z, unless the scene has one.</summary>
	protected static void MainCamera()
	{
		if (Camera.main) return;
		var cam = Add<Camera>("Main Camera");
		cam.tag = "MainCamera";
		cam.transform.position = new Vector3(0, 0, -10);
	}

	/// <summary>Presses the left button over the object through the main camera, and releases it a frame later.</summary>
	protected static void Click(GameObject target, bool release = true)
	{
		MainCamera();
		if (!target.collider) target.AddComponent<Collider>();
		Engine.mousePosition = new Vector3(target.transform.position.x + Screen.width / 2f, target.transform.position.y + Screen.height / 2f, 0);
		Engine.Mouse(true);
		Engine.Frame();
		if (!release) return;
		Engine.Mouse(false);
		Engine.Frame();
	}
}
