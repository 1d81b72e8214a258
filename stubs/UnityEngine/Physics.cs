// Stand-in for the Unity engine's physics, not the real UnityEngine or PhysX: a plain one. Bodies
// move by their velocity at each fixed step, forces change that velocity, and box colliders that
// overlap send trigger and collision messages. No gravity and no collision response.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float mass = 1;
		public bool isKinematic;
		internal Vector3 force;

		/// <summary>Changes velocity by force / mass over the next step.</summary>
		public void AddForce(Vector3 force) => this.force += force;
		public void AddForce(float x, float y, float z) => AddForce(new Vector3(x, y, z));
	}

	/// <summary>A box centred on its transform's position, of the size the host sets.</summary>
	public class Collider : Component
	{
		public bool isTrigger;
		public Vector3 size = Vector3.one;
		public Bounds bounds => new Bounds(transform.position, size);
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
		public Transform transform => collider ? collider.transform : null;
		public Vector3 point { get; internal set; }
		public float distance { get; internal set; }
	}

	public class Collision
	{
		public Collider collider { get; }
		public GameObject gameObject => collider.gameObject;
		public Transform transform => collider.transform;
		public Rigidbody rigidbody => collider.rigidbody;
		internal Collision(Collider other) { collider = other; }
	}

	public static class Physics
	{
		internal static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		static List<Collider> Colliders() => Engine.objects.Where(o => o.live).SelectMany(o => o.components).OfType<Collider>().ToList();

		/// <summary>The nearest active collider that the ray meets within the distance.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance = float.PositiveInfinity)
		{
			hit = new RaycastHit { distance = float.PositiveInfinity };
			foreach (var c in Colliders())
				if (c.bounds.IntersectRay(ray, out float d) && d <= maxDistance && d < hit.distance)
					hit = new RaycastHit { collider = c, point = ray.GetPoint(d), distance = d };
			return hit.collider;
		}

		/// <summary>One fixed step: bodies move, then contacts begin, go on and end.</summary>
		internal static void Step()
		{
			float dt = Time.fixedDeltaTime;
			foreach (var body in Engine.objects.Where(o => o.live).Select(o => o.GetComponent<Rigidbody>()).Where(b => b).ToList())
			{
				if (!body.isKinematic)
				{
					body.velocity += body.force / body.mass * dt;
					body.transform.position += body.velocity * dt;
				}
				body.force = Vector3.zero;
			}
			var colliders = Colliders();
			var now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider a = colliders[i], b = colliders[j];
					if (!a.bounds.Intersects(b.bounds)) continue;
					bool began = !touching.Contains((a, b)) && !touching.Contains((b, a));
					now.Add((a, b));
					if (a.isTrigger || b.isTrigger)
					{
						if (began) Both(a, b, "OnTriggerEnter");
						Both(a, b, "OnTriggerStay");
					}
					else if (began)
					{
						Engine.Send(a.gameObject, "OnCollisionEnter", new Collision(b));
						Engine.Send(b.gameObject, "OnCollisionEnter", new Collision(a));
					}
				}
			foreach (var (a, b) in touching)
				if (!now.Contains((a, b)) && !now.Contains((b, a)) && (a.isTrigger || b.isTrigger) && a && b)
					Both(a, b, "OnTriggerExit");
			touching = now;
		}

		static void Both(Collider a, Collider b, string message)
		{
			Engine.Send(a.gameObject, message, b);
			Engine.Send(b.gameObject, message, a);
		}
	}
}
