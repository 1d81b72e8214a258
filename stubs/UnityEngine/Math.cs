// Stand-in for the Unity engine's math types, not the real UnityEngine: only what src/ calls and
// the engine stand-in needs, with real arithmetic.
using System;
using N = System.Numerics;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero => new Vector2(0, 0);
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero => new Vector3(0, 0, 0);
		public static Vector3 one => new Vector3(1, 1, 1);
		public static Vector3 up => new Vector3(0, 1, 0);
		public static Vector3 forward => new Vector3(0, 0, 1);
		public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
		public Vector3 normalized { get { float m = magnitude; return m > 1e-5f ? this / m : zero; } }
		public static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
		public static Vector3 Cross(Vector3 a, Vector3 b) => new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator -(Vector3 a) => new Vector3(-a.x, -a.y, -a.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static Vector3 operator *(float d, Vector3 a) => a * d;
		public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);
		public static implicit operator Vector4(Vector3 v) => new Vector4(v.x, v.y, v.z, 0);
		internal N.Vector3 Num => new N.Vector3(x, y, z);
		internal static Vector3 From(N.Vector3 v) => new Vector3(v.X, v.Y, v.Z);
	}

	public struct Vector4
	{
		public float x, y, z, w;
		public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static float Dot(Vector4 a, Vector4 b) => a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
		public static Vector4 operator *(Vector4 a, float d) => new Vector4(a.x * d, a.y * d, a.z * d, a.w * d);
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		N.Quaternion Q => new N.Quaternion(x, y, z, w);
		static Quaternion From(N.Quaternion q) => new Quaternion(q.X, q.Y, q.Z, q.W);
		public static Quaternion identity => new Quaternion(0, 0, 0, 1);
		/// <summary>Degrees, applied about z, then x, then y, as Unity does.</summary>
		public static Quaternion Euler(Vector3 e) => From(N.Quaternion.CreateFromYawPitchRoll(e.y * Mathf.Deg2Rad, e.x * Mathf.Deg2Rad, e.z * Mathf.Deg2Rad));
		public static Quaternion Inverse(Quaternion q) => From(N.Quaternion.Inverse(q.Q));
		public static Quaternion Slerp(Quaternion a, Quaternion b, float t) => From(N.Quaternion.Slerp(a.Q, b.Q, Mathf.Clamp01(t)));
		/// <summary>The rotation whose z axis is forward and whose y axis lies toward up.</summary>
		public static Quaternion LookRotation(Vector3 forward)
		{
			var f = forward.normalized;
			if (f.magnitude == 0) return identity;
			var r = Vector3.Cross(Vector3.up, f).normalized;
			if (r.magnitude == 0) r = new Vector3(1, 0, 0);
			var u = Vector3.Cross(f, r);
			var m = new N.Matrix4x4(r.x, r.y, r.z, 0, u.x, u.y, u.z, 0, f.x, f.y, f.z, 0, 0, 0, 0, 1);
			return From(N.Quaternion.Normalize(N.Quaternion.CreateFromRotationMatrix(m)));
		}
		public static Quaternion operator *(Quaternion a, Quaternion b) => From(N.Quaternion.Multiply(a.Q, b.Q));
		public static Vector3 operator *(Quaternion q, Vector3 v) => Vector3.From(N.Vector3.Transform(v.Num, q.Q));
	}

	/// <summary>Column-major, as Unity's: index i is row i % 4 of column i / 4.</summary>
	public struct Matrix4x4
	{
		public float m00, m10, m20, m30, m01, m11, m21, m31, m02, m12, m22, m32, m03, m13, m23, m33;
		public float this[int index]
		{
			get => System.Runtime.CompilerServices.Unsafe.Add(ref m00, index);
			set => System.Runtime.CompilerServices.Unsafe.Add(ref m00, index) = value;
		}
		public float this[int row, int column] { get => this[row + column * 4]; set => this[row + column * 4] = value; }
		public static Matrix4x4 identity { get { var m = new Matrix4x4(); m.m00 = m.m11 = m.m22 = m.m33 = 1; return m; } }
		N.Matrix4x4 Num => new N.Matrix4x4(m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33);
		static Matrix4x4 From(N.Matrix4x4 n)
		{
			var m = new Matrix4x4();
			for (int r = 0; r < 4; r++)
				for (int c = 0; c < 4; c++) m[r, c] = n[r, c];
			return m;
		}
		public Matrix4x4 inverse { get { N.Matrix4x4.Invert(Num, out var i); return From(i); } }
		public static Matrix4x4 Scale(Vector3 s) { var m = identity; m.m00 = s.x; m.m11 = s.y; m.m22 = s.z; return m; }
		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			var m = new Matrix4x4();
			Vector3[] axes = { q * new Vector3(s.x, 0, 0), q * new Vector3(0, s.y, 0), q * new Vector3(0, 0, s.z), pos };
			for (int c = 0; c < 4; c++) { m[0, c] = axes[c].x; m[1, c] = axes[c].y; m[2, c] = axes[c].z; }
			m.m33 = 1;
			return m;
		}
		/// <summary>An OpenGL-style projection, as Unity's cameras use.</summary>
		public static Matrix4x4 Perspective(float fov, float aspect, float near, float far)
		{
			var m = new Matrix4x4();
			float f = 1 / MathF.Tan(fov * Mathf.Deg2Rad / 2);
			m.m00 = f / aspect; m.m11 = f;
			m.m22 = (far + near) / (near - far); m.m23 = 2 * far * near / (near - far);
			m.m32 = -1;
			return m;
		}
		public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b)
		{
			var m = new Matrix4x4();
			for (int r = 0; r < 4; r++)
				for (int c = 0; c < 4; c++)
					m[r, c] = a[r, 0] * b[0, c] + a[r, 1] * b[1, c] + a[r, 2] * b[2, c] + a[r, 3] * b[3, c];
			return m;
		}
		public static Vector4 operator *(Matrix4x4 a, Vector4 v) => new Vector4(
			a.m00 * v.x + a.m01 * v.y + a.m02 * v.z + a.m03 * v.w,
			a.m10 * v.x + a.m11 * v.y + a.m12 * v.z + a.m13 * v.w,
			a.m20 * v.x + a.m21 * v.y + a.m22 * v.z + a.m23 * v.w,
			a.m30 * v.x + a.m31 * v.y + a.m32 * v.z + a.m33 * v.w);
		public Vector3 MultiplyPoint(Vector3 p)
		{
			var v = this * new Vector4(p.x, p.y, p.z, 1);
			return new Vector3(v.x, v.y, v.z) / v.w;
		}
		public Vector3 MultiplyVector(Vector3 d) { var v = this * d; return new Vector3(v.x, v.y, v.z); }
	}

	public static class Mathf
	{
		public const float PI = MathF.PI;
		public const float Deg2Rad = PI / 180;
		public static float Clamp01(float v) => v < 0 ? 0 : v > 1 ? 1 : v;
		public static float Min(float a, float b) => MathF.Min(a, b);
		/// <summary>Halves go to the even number.</summary>
		public static float Round(float v) => MathF.Round(v);
		public static float Sign(float v) => v >= 0 ? 1 : -1;
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color red => new Color(1, 0, 0);
		public static Color white => new Color(1, 1, 1);
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(Vector3 p) => p.x >= x && p.x < x + width && p.y >= y && p.y < y + height;
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
		public Vector3 GetPoint(float distance) => origin + direction * distance;
	}

	public struct Bounds
	{
		public Vector3 center, extents;
		public Bounds(Vector3 center, Vector3 size) { this.center = center; extents = size / 2; }
		public Vector3 min => center - extents;
		public Vector3 max => center + extents;
		public bool Intersects(Bounds o) =>
			min.x <= o.max.x && max.x >= o.min.x && min.y <= o.max.y && max.y >= o.min.y && min.z <= o.max.z && max.z >= o.min.z;
		/// <summary>Where the ray enters the box; false for a box behind it or around its origin.</summary>
		public bool IntersectRay(Ray ray, out float distance)
		{
			float near = float.NegativeInfinity, far = float.PositiveInfinity;
			float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
			for (int i = 0; i < 3; i++)
			{
				if (d[i] == 0) { if (o[i] < lo[i] || o[i] > hi[i]) { distance = 0; return false; } continue; }
				float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
				near = MathF.Max(near, MathF.Min(t1, t2));
				far = MathF.Min(far, MathF.Max(t1, t2));
			}
			distance = near;
			return near <= far && near >= 0;
		}
	}
}
