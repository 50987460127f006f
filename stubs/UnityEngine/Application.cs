// Stand-in for Unity's engine (UnityEngine.dll): the application, saved preferences, resources,
// input, 3D ray casts, the social API and Android's Java bridge, as far as the scripts call them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Application
	{
		// An Android build; the host may set another platform or the editor.
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;
		public static bool isEditor { get; set; }

		// UNITY_PERSISTENT_DATA_PATH points it elsewhere, e.g. a folder of each test.
		public static string persistentDataPath => Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH")
			?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "unity3d", "juego");

		public static void LoadLevel(int index) => Engine.pendingScene = Engine.BuildScenes[index];
		public static void LoadLevel(string name) => Engine.pendingScene = name;
		public static void Quit() => Engine.QuitRequested = true;
		// The device's browser is not here: the address is printed.
		public static void OpenURL(string url) => Console.WriteLine("OpenURL: " + url);
	}

	public static class PlayerPrefs
	{
		static string FilePath => Path.Combine(Application.persistentDataPath, "playerprefs.txt");

		static Dictionary<string, int> Read() => File.Exists(FilePath)
			? File.ReadAllLines(FilePath).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
			: new Dictionary<string, int>();

		public static int GetInt(string key) => Read().TryGetValue(key, out int value) ? value : 0;

		public static void SetInt(string key, int value)
		{
			Dictionary<string, int> prefs = Read();
			prefs[key] = value;
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllLines(FilePath, prefs.Select(p => p.Key + "=" + p.Value));
		}
	}

	public static class Resources
	{
		internal static readonly Dictionary<string, Object> registered = new Dictionary<string, Object>();
		public static Object Load(string path) => registered.TryGetValue(path, out Object o) ? o : null;
	}

	public static class Input
	{
		internal static bool mouseHeld;
		internal static readonly HashSet<KeyCode> keysUp = new HashSet<KeyCode>();
		public static Vector3 mousePosition { get; internal set; }
		public static bool GetMouseButton(int button) => button == 0 && mouseHeld;
		public static bool GetKeyUp(KeyCode key) => keysUp.Contains(key);
	}

	public static class Physics
	{
		public const int DefaultRaycastLayers = ~(1 << 2);

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
			=> Raycast(ray, out hitInfo, maxDistance, DefaultRaycastLayers);

		// The nearest box collider that the ray enters within the distance, on the mask's layers.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = default(RaycastHit);
			bool hit = false;
			foreach (GameObject go in Engine.Active().Where(g => (layerMask & (1 << g.layer)) != 0))
			{
				BoxCollider box = go.GetComponent<BoxCollider>();
				if (box == null || !box.enabled) continue;
				Vector3 c = go.transform.position, d = ray.direction, o = ray.origin;
				float[] lo = { c.x - box.size.x / 2, c.y - box.size.y / 2, c.z - box.size.z / 2 };
				float[] hi = { c.x + box.size.x / 2, c.y + box.size.y / 2, c.z + box.size.z / 2 };
				float[] org = { o.x, o.y, o.z }, dir = { d.x, d.y, d.z };
				float enter = float.NegativeInfinity, exit = float.PositiveInfinity;
				for (int i = 0; i < 3; i++)
				{
					if (Math.Abs(dir[i]) < 1e-6f)
					{
						if (org[i] < lo[i] || org[i] > hi[i]) { enter = float.PositiveInfinity; break; }
						continue;
					}
					float t1 = (lo[i] - org[i]) / dir[i], t2 = (hi[i] - org[i]) / dir[i];
					enter = Math.Max(enter, Math.Min(t1, t2));
					exit = Math.Min(exit, Math.Max(t1, t2));
				}
				// A ray that starts inside a collider does not hit it, as in Unity.
				if (enter >= 0 && enter <= exit && enter <= maxDistance && (!hit || enter < hitInfo.distance))
				{
					hitInfo = new RaycastHit { collider = box, distance = enter };
					hit = true;
				}
			}
			return hit;
		}
	}

	public static class Social
	{
		public static SocialPlatforms.ISocialPlatform Active { get; set; }
		public static SocialPlatforms.ILocalUser localUser => Active.localUser;
		public static void ReportScore(long score, string board, Action<bool> callback) => Active.ReportScore(score, board, callback);
		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
			=> Active.ReportProgress(achievementID, progress, callback);
	}

	// Android's Java side is not here: each call is printed and the last one kept.
	public class AndroidJavaClass
	{
		readonly string className;
		public static string LastCall { get; private set; }

		public AndroidJavaClass(string className) { this.className = className; }

		public void CallStatic(string methodName, params object[] args)
		{
			LastCall = className + "." + methodName + "(" + string.Join(", ", args) + ")";
			Console.WriteLine("AndroidJavaClass " + LastCall);
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }
		void Authenticate(Action<bool> callback);
	}

	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }
		void ReportScore(long score, string board, Action<bool> callback);
		void ReportProgress(string achievementID, double progress, Action<bool> callback);
	}
}

namespace UnityEngine.SceneManagement
{
	// Named by a using in Puntuacion2.cs; nothing of it is called.
	public static class SceneManager { }
}
