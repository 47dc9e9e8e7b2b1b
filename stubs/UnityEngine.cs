// A stand-in for the Unity engine, not Unity.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		public static void DontDestroyOnLoad(Object target) { }
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public T GetComponent<T>() { return (T)(object)gameObject.components.Find(c => c is T); }
		public void SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}

	public class MonoBehaviour : Component { }
	public class RectTransform : Component { }

	public class GameObject : Object
	{
		public List<Component> components = new List<Component>();
		public bool activeSelf = true;
		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			component.SendMessage("Awake");
			return component;
		}
		public void SetActive(bool value) { activeSelf = value; }
	}

	public static class Debug
	{
		public static void Log(object message) { System.Console.WriteLine(message); }
		public static void LogError(object message) { System.Console.Error.WriteLine(message); }
	}

	/// <summary>
	/// Unity's persistentDataPath is a read-only per-platform folder; here it is a settable field
	/// starting at ".".
	/// </summary>
	public static class Application { public static string persistentDataPath = "."; }
	public struct CharacterInfo { public int advance; }

	public class Font
	{
		public int fontSize;
		HashSet<(char, int)> rendered = new HashSet<(char, int)>();
		public void RequestCharactersInTexture(string characters, int size) { foreach (char ch in characters) rendered.Add((ch, size)); }
		public bool GetCharacterInfo(char ch, out CharacterInfo info, int size)
		{
			bool found = rendered.Contains((ch, size));
			// Advance is half the size below U+1100 and the full size from it; Unity takes it from
			// the font's glyphs.
			info = new CharacterInfo { advance = !found ? 0 : ch >= '\u1100' ? size : size / 2 };
			return found;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour { public string text; }
}
