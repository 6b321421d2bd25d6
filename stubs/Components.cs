/*
 * Stand-in for Unity's built-in components that src/ uses: Camera, Renderer, 2D physics
 * (Rigidbody2D, Collider2D, Physics2D), GUIText and UI.Text, AudioSource and Animation. Unity
 * can't run here; nothing is drawn or played, the state is kept for the example host to print.
 */
using System.Collections.Generic;

namespace UnityEngine
{
	// Orthographic, size 5 around its position.
	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;

		public static Camera main
		{
			get
			{
				foreach (var go in Engine.objects)
					if (go.activeSelf && go.GetComponent<Camera>() is Camera camera && camera.enabled)
						return camera;
				return null;
			}
		}

		public float aspect => Screen.width / (float)Screen.height;

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float unit = orthographicSize * 2f / Screen.height;
			return new Vector3(transform.position.x + (position.x - Screen.width / 2f) * unit,
				transform.position.y + (position.y - Screen.height / 2f) * unit, transform.position.z + position.z);
		}

		// host: where a tap on an object lands.
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			float unit = orthographicSize * 2f / Screen.height;
			return new Vector3(Screen.width / 2f + (position.x - transform.position.x) / unit,
				Screen.height / 2f + (position.y - transform.position.y) / unit, position.z - transform.position.z);
		}
	}

	public class Material
	{
		public Color color = new Color(1f, 1f, 1f, 1f);
	}

	// A blank placeholder for the art: it marks what is shown.
	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();

		internal override Component Copy()
		{
			var copy = (Renderer)base.Copy();
			copy.material = new Material { color = material.color };
			return copy;
		}
	}

	// Mass 1, no gravity, linear drag.
	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float drag;

		public void AddForce(Vector2 force) => velocity += force * Time.deltaTime;
	}

	// An axis-aligned box around the object's position.
	public class Collider2D : Behaviour
	{
		public Vector2 size = new Vector2(1f, 1f); // host
		public bool isTrigger; // host

		public Rigidbody2D attachedRigidbody => GetComponent<Rigidbody2D>();

		Vector2 Half => new Vector2(size.x * Mathf.Abs(transform.localScale.x), size.y * Mathf.Abs(transform.localScale.y)) / 2f;

		internal bool Contains(Vector2 point)
		{
			Vector2 half = Half, offset = point - (Vector2)transform.position;
			return Mathf.Abs(offset.x) <= half.x && Mathf.Abs(offset.y) <= half.y;
		}

		internal bool Overlaps(Collider2D other)
		{
			Vector2 sum = Half + other.Half, offset = (Vector2)transform.position - (Vector2)other.transform.position;
			return Mathf.Abs(offset.x) < sum.x && Mathf.Abs(offset.y) < sum.y;
		}
	}

	public static class Physics2D
	{
		static List<Collider2D> Colliders()
		{
			var colliders = new List<Collider2D>();
			foreach (var go in Engine.objects)
				if (go.activeSelf && go.GetComponent<Collider2D>() is Collider2D collider && collider.enabled)
					colliders.Add(collider);
			return colliders;
		}

		// The enabled collider of an active object that holds the point, the lowest z first.
		public static Collider2D OverlapPoint(Vector2 point)
		{
			Collider2D found = null;
			foreach (var collider in Colliders())
				if (collider.Contains(point) && (found == null || collider.transform.position.z < found.transform.position.z))
					found = collider;
			return found;
		}

		// One fixed step: drag, then velocity moves the position; then the trigger messages.
		internal static void Step(float step)
		{
			foreach (var go in Engine.objects.ToArray())
				if (go.activeSelf && go.GetComponent<Rigidbody2D>() is Rigidbody2D body)
				{
					body.velocity = body.velocity / (1f + body.drag * step);
					go.transform.position += (Vector3)(body.velocity * step);
				}
			Engine.Triggers(Colliders());
		}
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		public int fontSize;
	}

	public class AudioSource : Behaviour
	{
		public void Play() { }
	}

	// Remembers the clip that plays; clips never end here.
	public class Animation : Behaviour
	{
		public string clip = ""; // host: the default clip, played by Play()
		public string playing { get; private set; } // host

		public bool Play() => Play(clip);

		public bool Play(string animation)
		{
			playing = animation;
			return true;
		}

		public bool IsPlaying(string name) => playing == name;
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
		public int fontSize;
	}
}
