// Stand-in for Unity's engine (UnityEngine.dll): the built-in components and assets that the
// scripts touch. They keep the values that scripts set; nothing is drawn, played or simulated.
using System;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;
		public int pixelWidth = 1280, pixelHeight = 720;

		public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();

		// An orthographic 2D camera: the screen point maps to the world point in front of it, and
		// the ray goes along +z.
		public Ray ScreenPointToRay(Vector3 position)
		{
			float unitsPerPixel = 2f * orthographicSize / pixelHeight;
			Vector3 centre = transform.position;
			Vector3 world = new Vector3(centre.x + (position.x - pixelWidth / 2f) * unitsPerPixel,
				centre.y + (position.y - pixelHeight / 2f) * unitsPerPixel, centre.z);
			return new Ray(world, Vector3.forward);
		}
	}

	public class AudioClip : Object
	{
		public float length { get; private set; }

		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
			=> new AudioClip { name = name, length = (float)lengthSamples / frequency };
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public bool isPlaying { get; private set; }
		public void Play() => isPlaying = true;
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
	}

	public class AudioListener : Behaviour
	{
		public static bool pause { get; set; }
	}

	public class Animator : Behaviour { }

	public class Collider2D : Behaviour { }
	public class BoxCollider2D : Collider2D { }

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
	}
	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1f, 1f, 1f);
	}

	public class Rigidbody2D : Component
	{
		public bool isKinematic { get; set; }
	}

	public class Material : Object
	{
		public Color color { get; set; } = Color.white;
	}

	public class Renderer : Component
	{
		[NonSerialized] Material instance;
		// As in Unity, reading .material gives this renderer its own copy.
		public Material material => instance ?? (instance = new Material());
	}

	public class Sprite : Object { }

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite { get; set; }
		public Color color { get; set; } = Color.white;
	}

	public class TextMesh : Component
	{
		public string text { get; set; } = "";
		public Color color { get; set; } = Color.white;
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text { get; set; } = "";
	}
}
