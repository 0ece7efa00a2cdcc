// Stand-in for Unity's engine: only what this project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using N = System.Numerics;

namespace UnityEngine
{
	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator *(N.Quaternion q, Vector3 v)
		{
			var r = N.Vector3.Transform(new(v.x, v.y, v.z), q);
			return new(r.X, r.Y, r.Z);
		}
	}

	public enum KeyCode { Escape, Keypad8, Keypad5, LeftShift }

	public class Transform
	{
		public Vector3 localPosition, localEulerAngles;

		public N.Quaternion localRotation => N.Quaternion.CreateFromYawPitchRoll(localEulerAngles.y * MathF.PI / 180, localEulerAngles.x * MathF.PI / 180, 0);
	}

	public class GameObject
	{
		public Transform transform = new();
		internal List<Component> components = new();

		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;

		public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
		public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		public static implicit operator bool(Component c) => c != null;
	}

	public class MonoBehaviour : Component { }

	public class Rigidbody : Component
	{
		public bool freezeRotation;
	}

	public static class Input
	{
		public static string[] held = { };
		/// <summary>
		/// Unlike Unity, where this is true only in the frame the key goes down, this stub reports
		/// it every frame the key is held.
		/// </summary>
		public static bool GetKeyDown(KeyCode key) => GetKey(key);
		public static bool GetKey(KeyCode key) => held.Contains(key.ToString());
		public static bool GetMouseButton(int button) => held.Contains("Mouse" + button);
		public static float GetAxis(string name) => held.Where(w => w.StartsWith(name.Replace(' ', '_') + "=")).Sum(w => float.Parse(w[(name.Length + 1)..]));
	}

	public static class Application
	{
		public static bool isPlaying = true;
		public static void Quit() => isPlaying = false;
	}

	public static class Mathf
	{
		public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
	}

	public static class Time
	{
		/// <summary>
		/// A fixed step here, unlike Unity's measured frame time.
		/// </summary>
		public static float deltaTime = 0.02f;
	}
}
