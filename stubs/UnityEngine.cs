// Plain stand-in for the Unity engine: only the members this project calls.
using System;

namespace UnityEngine
{
	public class HideInInspector : Attribute {}
	public class GameObject { public bool activeSelf = true; public void SetActive(bool value) { activeSelf = value; } }
	public class MonoBehaviour { public GameObject gameObject = new GameObject(); }
	public struct Vector3 { public float x, y, z; }
	public struct Quaternion
	{
		public Vector3 eulerAngles;
		public static Quaternion Euler(float x, float y, float z) { return new Quaternion { eulerAngles = new Vector3 { x = x, y = y, z = z } }; }
	}
	/// <summary>
	/// Returns angles as stored, so -3 stays -3, unlike Unity, which normalizes them to 0 to 360.
	/// </summary>
	public class Transform { public Quaternion rotation; public Vector3 eulerAngles => rotation.eulerAngles; }
	public class SkinnedMeshRenderer
	{
		float weight;
		/// <summary>
		/// Ignores index, unlike Unity, which keeps a weight per blend shape.
		/// </summary>
		public void SetBlendShapeWeight(int index, float value) { weight = value; }
		public float GetBlendShapeWeight(int index) { return weight; }
	}
	public class AudioSource { public bool isPlaying; public void Play() { isPlaying = true; } }
	public static class Debug { public static void Log(object message) { Console.WriteLine(message); } }
	public class UnityEvent
	{
		Action listeners;
		public void AddListener(Action call) { listeners += call; }
		public void Invoke() { listeners?.Invoke(); }
	}
}

namespace UnityEngine.UI
{
	public class Text { public string text; }
	public class Button { public UnityEvent onClick = new UnityEvent(); }
	public class Slider
	{
		public UnityEvent onValueChanged = new UnityEvent();
		public float value { get; set { field = value; onValueChanged.Invoke(); } }
	}
}
