// A plain stand-in for the Unity engine: only the members that src/ and example/ call.
// Its world is flat ground at height 0, the only thing a ray can hit.
using System;
using System.Collections.Generic;
using System.Globalization;
using Num = System.Numerics;

namespace UnityEngine
{
	public class GameObject
	{
		public bool active = true;
		public Transform transform = new Transform();
		internal List<Component> components = new List<Component>();

		public GameObject gameObject { get { return this; } }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public Component GetComponent(string type)
		{
			return gameObject.components.Find(c => c.GetType().Name == type);
		}
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message)
		{
			// Writes straight to the console, unlike Unity, where print logs through Debug.Log.
			Console.WriteLine(message);
		}
	}

	public class Transform
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public Vector3 up { get { return rotation * Vector3.up; } }

		public Vector3 TransformPoint(Vector3 point)
		{
			return position + rotation * point;
		}
	}

	public class WheelCollider : Component
	{
		public Vector3 center;
		public float radius;
		public float suspensionDistance;

		public bool GetGroundHit(out WheelHit hit)
		{
			// The hit is returned empty in this stub, whereas Unity fills in the contact point,
			// normal and forces, so only the true or false result carries information.
			hit = default(WheelHit);
			RaycastHit ground;
			return Physics.Raycast(transform.TransformPoint(center), -transform.up, out ground, suspensionDistance + radius);
		}
	}

	public struct WheelHit
	{
	}

	public struct RaycastHit
	{
		public Vector3 point;
	}

	public static class Physics
	{
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			Num.Vector3 d = Num.Vector3.Normalize(direction.Numerics);
			float distance = -origin.y / d.Y;
			hitInfo = default(RaycastHit);
			if (!(distance >= 0f && distance <= maxDistance))
			{
				return false;
			}
			hitInfo.point = origin + Vector3.From(d * distance);
			return true;
		}
	}

	public static class Time
	{
		/// <summary>
		/// A plain settable field here, while in Unity deltaTime is read-only and set by the engine
		/// each frame.
		/// </summary>
		public static float deltaTime;
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 up { get { return new Vector3(0f, 1f, 0f); } }

		internal Num.Vector3 Numerics { get { return new Num.Vector3(x, y, z); } }

		internal static Vector3 From(Num.Vector3 v)
		{
			return new Vector3(v.X, v.Y, v.Z);
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) { return From(a.Numerics + b.Numerics); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return From(a.Numerics - b.Numerics); }
		public static Vector3 operator -(Vector3 a) { return From(-a.Numerics); }
		public static Vector3 operator *(Vector3 a, float d) { return From(a.Numerics * d); }

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public struct Quaternion
	{
		Num.Quaternion q;

		public static Quaternion identity { get { return new Quaternion { q = Num.Quaternion.Identity }; } }

		// Turns +z to forward and +y toward upwards.
		public static Quaternion LookRotation(Vector3 forward, Vector3 upwards)
		{
			Num.Vector3 z = Num.Vector3.Normalize(forward.Numerics);
			Num.Vector3 x = Num.Vector3.Normalize(Num.Vector3.Cross(upwards.Numerics, z));
			Num.Vector3 y = Num.Vector3.Cross(z, x);
			Num.Matrix4x4 m = new Num.Matrix4x4(x.X, x.Y, x.Z, 0f, y.X, y.Y, y.Z, 0f, z.X, z.Y, z.Z, 0f, 0f, 0f, 0f, 1f);
			return new Quaternion { q = Num.Quaternion.CreateFromRotationMatrix(m) };
		}

		public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
		{
			return new Quaternion { q = Num.Quaternion.Slerp(a.q, b.q, Math.Clamp(t, 0f, 1f)) };
		}

		public static Vector3 operator *(Quaternion rotation, Vector3 point)
		{
			return Vector3.From(Num.Vector3.Transform(point.Numerics, rotation.q));
		}
	}
}
