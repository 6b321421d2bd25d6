/*
 * Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component,
 * Behaviour, MonoBehaviour, Transform) and its player loop. Unity can't run here: this plays its
 * part plainly so that the game's scripts in src/ run unchanged. Members are the ones src/ calls;
 * those marked "host" are for the example host, which builds the levels and runs the frames.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute { }

	public class Object
	{
		internal bool destroyed;
		internal virtual bool alive => !destroyed;
		public virtual string name { get; set; }

		public static implicit operator bool(Object o) => o is not null && o.alive;

		public override string ToString() => name;

		// A copy of the GameObject and its components at the position given; the copy is active.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = (GameObject)original;
			var copy = new GameObject(source.name + "(Clone)") { tag = source.tag, layer = source.layer };
			copy.transform.position = position;
			copy.transform.localScale = source.transform.localScale;
			foreach (var component in source.components)
				if (component is not Transform)
					copy.Attach(component.Copy());
			Engine.Wake(copy);
			return copy;
		}

		// Gone at the end of the frame.
		public static void Destroy(Object obj)
		{
			if (obj is not null)
				Engine.doomed.Add(obj);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool active = true;

		public string tag = "Untagged";
		public int layer;
		public Transform transform { get; }
		public bool activeSelf => active;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public void SetActive(bool value)
		{
			active = value;
			if (value)
				Engine.Wake(this);
		}

		public T GetComponent<T>()
		{
			foreach (var component in components)
				if (component is T found)
					return found;
			return default;
		}

		// host: Unity's serializer leaves public and [SerializeField] strings, arrays and lists empty, not null.
		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T();
			if (component is MonoBehaviour)
				foreach (var field in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				{
					if (!field.IsPublic && field.GetCustomAttribute<SerializeField>() == null)
						continue;
					var type = field.FieldType;
					if (type == typeof(string))
						field.SetValue(component, "");
					else if (type.IsArray)
						field.SetValue(component, Array.CreateInstance(type.GetElementType(), 0));
					else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
						field.SetValue(component, Activator.CreateInstance(type));
				}
			Attach(component);
			return component;
		}

		internal void Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
		}

		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			if (!Engine.Send(this, methodName, value) && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		// host: the active object of that name.
		public static GameObject Find(string name)
		{
			foreach (var go in Engine.objects)
				if (go.active && go.alive && go.name == name)
					return go;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		internal override bool alive => !destroyed && gameObject.alive;

		public override string name
		{
			get => gameObject.name;
			set => gameObject.name = value;
		}

		public T GetComponent<T>() => gameObject.GetComponent<T>();

		internal virtual Component Copy() => (Component)MemberwiseClone();
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public static void print(object message) => Debug.Log(message);

		public void Invoke(string methodName, float time) => Engine.invokes.Add((this, methodName, Time.time + time));

		internal override Component Copy()
		{
			var copy = (MonoBehaviour)base.Copy();
			copy.awoken = copy.started = false;
			return copy;
		}
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);

		public void Translate(float x, float y, float z) => position += new Vector3(x, y, z);
	}

	// host: the player loop. Frames of 0.02 s with one fixed step each.
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> doomed = new List<Object>();
		internal static readonly List<(MonoBehaviour target, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();
		static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		internal static int pendingLevel = -1;
		static bool building;

		// host: builds the objects of a level; Awake runs once it returns.
		public static Action<int> buildLevel;
		public static IEnumerable<GameObject> Objects => objects;

		// host: a new run, as a fresh install: no objects, no saved values, services not started.
		public static void Reset()
		{
			Clear();
			Time.time = 0f;
			PlayerPrefs.DeleteAll();
			Advertisements.Advertisement.Reset();
			Social.Active = null;
		}

		// host: drops the level's objects and their Invokes, builds the level, then wakes it.
		public static void Load(int level)
		{
			Clear();
			Application.loadedLevel = level;
			building = true;
			try { buildLevel(level); }
			finally { building = false; }
			foreach (var go in objects.ToArray())
				Wake(go);
		}

		static void Clear()
		{
			foreach (var go in objects)
				go.destroyed = true;
			objects.Clear();
			doomed.Clear();
			invokes.Clear();
			touching.Clear();
			pendingLevel = -1;
		}

		internal static void Wake(GameObject go)
		{
			if (building || !go.activeSelf || !go.alive)
				return;
			foreach (var behaviour in Behaviours(go))
				if (!behaviour.awoken)
				{
					behaviour.awoken = true;
					Call(behaviour, "Awake", null);
				}
		}

		public static void Frame()
		{
			Time.time += Time.deltaTime;
			foreach (var go in objects.ToArray())
				foreach (var behaviour in Behaviours(go))
					if (go.activeSelf && behaviour.enabled && !behaviour.started && behaviour.alive)
					{
						behaviour.started = true;
						Call(behaviour, "Start", null);
					}
			Broadcast("FixedUpdate");
			Physics2D.Step(Time.deltaTime);
			Broadcast("Update");
			for (int i = 0; i < invokes.Count; i++)
			{
				var (target, method, due) = invokes[i];
				if (due <= Time.time + 0.0001f)
				{
					invokes.RemoveAt(i--);
					if (target.alive)
						Call(target, method, null);
				}
			}
			Broadcast("OnGUI");
			foreach (var obj in doomed)
			{
				obj.destroyed = true;
				if (obj is GameObject go)
					objects.Remove(go);
				else if (obj is Component component)
					component.gameObject.components.Remove(component);
			}
			doomed.Clear();
			Input.Feed(KeyCode.None);
			if (pendingLevel >= 0)
				Load(pendingLevel);
		}

		// Trigger messages: a trigger and another collider, one of the two with a body.
		internal static void Triggers(List<Collider2D> colliders)
		{
			var now = new HashSet<(Collider2D, Collider2D)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider2D a = colliders[i], b = colliders[j];
					if (!(a.isTrigger || b.isTrigger) || !(a.attachedRigidbody || b.attachedRigidbody) || !a.Overlaps(b))
						continue;
					now.Add((a, b));
					string message = touching.Contains((a, b)) ? "OnTriggerStay2D" : "OnTriggerEnter2D";
					Send(a.gameObject, message, b);
					Send(b.gameObject, message, a);
				}
			touching = now;
		}

		static IEnumerable<MonoBehaviour> Behaviours(GameObject go)
		{
			foreach (var component in go.components.ToArray())
				if (component is MonoBehaviour behaviour)
					yield return behaviour;
		}

		static void Broadcast(string message)
		{
			foreach (var go in objects.ToArray())
				foreach (var behaviour in Behaviours(go))
					if (go.activeSelf && behaviour.enabled && behaviour.started && behaviour.alive)
						Call(behaviour, message, null);
		}

		internal static bool Send(GameObject go, string message, object value)
		{
			bool received = false;
			foreach (var behaviour in Behaviours(go))
				received |= Call(behaviour, message, value);
			return received;
		}

		// Calls a message by name, as Unity does; an exception is logged and the frame goes on.
		static bool Call(MonoBehaviour target, string message, object value)
		{
			var key = (target.GetType(), message);
			if (!methods.TryGetValue(key, out var method))
				methods[key] = method = target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return false;
			try
			{
				method.Invoke(target, method.GetParameters().Length == 0 ? null : new[] { value });
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
			return true;
		}
	}
}
