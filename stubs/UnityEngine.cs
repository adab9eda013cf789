// Stand-in for Unity and its ads service, absent here: it prints what the engine would do.
using System;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation){
			Transform clone = new GameObject(original.name + "(Clone)").transform;
			clone.position = position; clone.rotation = rotation;
			return clone;
		}
		public static void Destroy(Object obj, float t = 0) => Console.WriteLine($"Destroy {obj.name} in {t} s");
	}

	public class GameObject : Object {
		public string tag;
		public Transform transform;
		public GameObject(string name){ this.name = name; transform = AddComponent<Transform>(); }
		public T AddComponent<T>() where T : Component, new() => new T { gameObject = this, name = name };
	}

	public class Component : Object {
		public GameObject gameObject;
		public string tag => gameObject.tag;
		public Transform transform => gameObject.transform;
		public void SendMessage(string methodName, object value = null){
			// Only this component's non-public methods are searched, unlike Unity, which calls the
			// method on every script of the game object.
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic);
			method.Invoke(this, value == null ? null : new[] { value });
		}
	}

	public class MonoBehaviour : Component {}
	public class Collider : Component {}
	public class Transform : Component { public Vector3 position; public Quaternion rotation; }
	public struct Vector3 {}
	public struct Quaternion {}
	public struct Rect { public Rect(float x, float y, float width, float height){} }
	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
	public static class Application { public static void LoadLevel(string name) => Console.WriteLine("Load " + name); }
	public static class Screen { public static int width = 1024, height = 768; }

	public static class GUI {
		public static string clicked;
		/// <summary>
		/// True when text equals clicked, not on a user's click as in Unity.
		/// </summary>
		public static bool Button(Rect position, string text) => text == clicked;
	}
}

namespace UnityEngine.Advertisements {
	public enum ShowResult { Failed, Finished }
	public class ShowOptions { public bool pause; public Action<ShowResult> resultCallback; }

	public static class Advertisement {
		public static bool isSupported = true, allowPrecache;
		public static string gameId;
		public static void Initialize(string appId, bool testMode) => gameId = appId;
		public static void Show(string zoneId, ShowOptions options){
			if(gameId != null) Console.WriteLine("Ad shown for " + gameId);
			options.resultCallback(gameId == null ? ShowResult.Failed : ShowResult.Finished);
		}
	}
}
