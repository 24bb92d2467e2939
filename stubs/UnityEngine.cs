// A plain stand-in for the Unity engine, which can't run here: only the members that src/ and example/
// call, written from those callers. It draws nothing; GUI.Button answers the click that the example sets.
// The rotation maths are handed on to System.Numerics.
using System;
using System.Collections.Generic;
using System.Globalization;
using N = System.Numerics;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			return N.Vector3.Lerp(a, b, Math.Clamp(t, 0, 1));
		}

		public static implicit operator N.Vector3(Vector3 v)
		{
			return new N.Vector3(v.x, v.y, v.z);
		}

		public static implicit operator Vector3(N.Vector3 v)
		{
			return new Vector3(v.X, v.Y, v.Z);
		}

		public override string ToString()
		{
			return Format(x, y, z);
		}

		internal static string Format(params float[] values)
		{
			return "(" + string.Join(", ", Array.ConvertAll(values, v => v.ToString("F1", CultureInfo.InvariantCulture))) + ")";
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static implicit operator N.Quaternion(Quaternion q)
		{
			return new N.Quaternion(q.x, q.y, q.z, q.w);
		}

		public static implicit operator Quaternion(N.Quaternion q)
		{
			return new Quaternion(q.X, q.Y, q.Z, q.W);
		}

		public override string ToString()
		{
			return Vector3.Format(x, y, z, w);
		}
	}

	public struct Rect
	{
		/// <summary>
		/// The arguments are dropped here, unlike Unity's Rect, which keeps x, y, width and height.
		/// </summary>
		public Rect(float x, float y, float width, float height)
		{
		}
	}

	public class RequireComponent : Attribute
	{
		/// <summary>
		/// The type is ignored here; in Unity this attribute makes adding the script also add the
		/// required component.
		/// </summary>
		public RequireComponent(Type requiredComponent)
		{
		}
	}

	public static class Screen
	{
		/// <summary>
		/// A fixed, settable 640 here; Unity's Screen.width is the current screen's width in pixels
		/// and is read-only.
		/// </summary>
		public static int width = 640;
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class GUI
	{
		// The label of the button that the player clicks in this OnGUI call, or null.
		public static string click;

		public static bool Button(Rect position, string text)
		{
			return text == click;
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class GUIText : Component
	{
		public string text;
	}

	public class GameObject
	{
		public string name;
		public Transform transform;
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}
	}

	// No scale: localPosition and the local rotation are relative to the parent.
	public class Transform : Component
	{
		public Vector3 localPosition;
		N.Quaternion localRotation = N.Quaternion.Identity;
		Transform parentTransform;
		readonly List<Transform> children = new List<Transform>();

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 keptPosition = position;
				Quaternion keptRotation = rotation;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = keptPosition;
				rotation = keptRotation;
			}
		}

		public Vector3 position
		{
			get { return parent == null ? localPosition : parent.position + Turn(localPosition, parent.rotation); }
			set { localPosition = parent == null ? value : Turn((N.Vector3)value - parent.position, N.Quaternion.Inverse(parent.rotation)); }
		}

		public Quaternion rotation
		{
			get { return parent == null ? localRotation : parent.rotation * localRotation; }
			set
			{
				N.Quaternion world = N.Quaternion.Normalize(value);
				localRotation = parent == null ? world : N.Quaternion.Inverse(parent.rotation) * world;
			}
		}

		// Degrees from 0 to 360, for a rotation about z, then x, then y.
		public Vector3 eulerAngles
		{
			get { return new Vector3(Degrees(MathF.Asin(-forward.y)), Degrees(MathF.Atan2(forward.x, forward.z)), Degrees(MathF.Atan2(right.y, up.y))); }
		}

		static float Degrees(float radians)
		{
			return (radians * 180 / MathF.PI + 360) % 360;
		}

		public Vector3 right
		{
			get { return Turn(N.Vector3.UnitX, rotation); }
		}

		public Vector3 up
		{
			get { return Turn(N.Vector3.UnitY, rotation); }
		}

		public Vector3 forward
		{
			get { return Turn(N.Vector3.UnitZ, rotation); }
		}

		public int childCount
		{
			get { return children.Count; }
		}

		/// <summary>
		/// Only a direct child's exact name matches here; Unity's Transform.Find also follows paths
		/// such as a/b.
		/// </summary>
		public Transform Find(string name)
		{
			return children.Find(child => child.gameObject.name == name);
		}

		static N.Vector3 Turn(N.Vector3 v, N.Quaternion q)
		{
			// Through a matrix, which keeps the zero vector at exactly zero.
			return N.Vector3.Transform(v, N.Matrix4x4.CreateFromQuaternion(q));
		}

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			N.Quaternion turn = N.Quaternion.CreateFromAxisAngle(N.Vector3.Normalize(axis), angle * MathF.PI / 180);
			position = (N.Vector3)point + Turn((N.Vector3)position - point, turn);
			rotation = turn * rotation;
		}

		public void Rotate(Vector3 eulers)
		{
			localRotation *= N.Quaternion.CreateFromYawPitchRoll(eulers.y * MathF.PI / 180, eulers.x * MathF.PI / 180, eulers.z * MathF.PI / 180);
		}
	}
}
