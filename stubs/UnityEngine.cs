// Plain stand-in for the Unity engine, a host that is not rebuilt: only the members this project calls.
using System;

namespace UnityEngine
{
	public class HideInInspector : Attribute {}
	public class GameObject { public bool activeSelf = true; public void SetActive(bool value) { activeSelf = value; } }
	public class MonoBehaviour { public GameObject gameObject = new GameObject(); }
	public struct Quaternion
	{
		public float x, y, z;
		public static Quaternion Euler(float x, float y, float z) { return new Quaternion { x = x, y = y, z = z }; }
	}
	public class Transform { public Quaternion rotation; }
	public class SkinnedMeshRenderer
	{
		float[] weights = new float[1];
		public void SetBlendShapeWeight(int index, float value) { weights[index] = value; }
		public float GetBlendShapeWeight(int index) { return weights[index]; }
	}
	public class AudioSource { public bool isPlaying; public void Play() { isPlaying = true; } }
	public static class Debug { public static void Log(object message) { Console.WriteLine(message); } }
}

namespace UnityEngine.Events
{
	public class UnityEvent
	{
		Action listeners;
		public void AddListener(Action call) { listeners += call; }
		public void Invoke() { listeners?.Invoke(); }
	}
	public class UnityEvent<T0>
	{
		Action<T0> listeners;
		public void AddListener(Action<T0> call) { listeners += call; }
		public void Invoke(T0 arg) { listeners?.Invoke(arg); }
	}
}

namespace UnityEngine.UI
{
	public class Text { public string text; }
	public class Button { public Events.UnityEvent onClick = new Events.UnityEvent(); }
	public class Slider
	{
		float current;
		public Events.UnityEvent<float> onValueChanged = new Events.UnityEvent<float>();
		public float value { get { return current; } set { onValueChanged.Invoke(current = value); } }
	}
}
