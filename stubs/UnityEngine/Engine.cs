// Stand-in for Unity's engine (UnityEngine.dll): the player loop, and the few calls through which
// a host (the example, the tests) plays Unity's part: it loads scenes, runs frames, and reports
// the taps and 2D contacts that Unity's input and physics would report. Nothing is rendered.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class Engine
	{
		class Timed { public Object target; public string method; public IEnumerator routine; public double due; public int frame; }

		public const float step = 0.02f;
		internal static double time;
		internal static string pendingScene;
		static bool loading;
		static readonly List<GameObject> scene = new List<GameObject>();
		static readonly List<Timed> invokes = new List<Timed>(), destroys = new List<Timed>(), routines = new List<Timed>();
		const BindingFlags Methods = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		// The build settings: Application.LoadLevel(index) loads BuildScenes[index].
		public static string[] BuildScenes = new string[0];
		// Builds the objects of the named scene when it is loaded.
		public static Action<string> SceneBuilder;
		public static string LoadedScene { get; private set; }
		public static bool QuitRequested { get; internal set; }
		public static int FrameCount { get; private set; }

		internal static void Register(GameObject go) => scene.Add(go);
		internal static IEnumerable<GameObject> Active() => scene.Where(g => g.activeInHierarchy).ToList();

		// A GameObject kept out of the scene, an original for Instantiate.
		public static GameObject Prefab(string name)
		{
			GameObject go = new GameObject(name);
			MakePrefab(go);
			return go;
		}
		public static void AddResource(string path, Object asset) => Resources.registered[path] = asset;

		internal static void MakePrefab(GameObject go)
		{
			go.prefab = true;
			scene.Remove(go);
			foreach (Transform child in go.transform.children) MakePrefab(child.gameObject);
		}

		// Unloads the scene (not what DontDestroyOnLoad keeps) and builds the named one.
		public static void Load(string name)
		{
			foreach (GameObject go in scene.Where(g => !g.transform.root.gameObject.persistent).ToList()) DestroyNow(go);
			LoadedScene = name;
			Build(() => SceneBuilder?.Invoke(name));
		}

		// Objects built here wake (Awake, OnEnable) only once all are built, as when a scene loads.
		public static void Build(Action build)
		{
			int before = scene.Count;
			loading = true;
			try { build(); }
			finally { loading = false; }
			foreach (GameObject go in scene.Skip(before).ToList())
				if (go.activeInHierarchy)
					foreach (Component c in go.components.ToList()) Wake(c);
		}

		public static void Run(float seconds)
		{
			for (int i = (int)Math.Round(seconds / step); i > 0; i--) Frame();
		}

		/// <summary>
		/// Unlike Unity, FixedUpdate runs exactly once per frame and every frame lasts step, so
		/// Run(0.5f) is 25 frames with 25 FixedUpdate and 25 Update calls.
		/// </summary>
		public static void Frame()
		{
			time += step;
			FrameCount++;
			RunStarts();
			foreach (MonoBehaviour mb in Running()) if (Live(mb)) Call(mb, "FixedUpdate", null, false);
			foreach (MonoBehaviour mb in Running()) if (Live(mb)) Call(mb, "Update", null, false);
			foreach (Timed t in Due(invokes))
				if (t.target != null) Call(t.target, t.method, null, false);
			foreach (Timed t in routines.ToList())
			{
				MonoBehaviour owner = (MonoBehaviour)t.target;
				if (owner == null || !owner.gameObject.activeInHierarchy) routines.Remove(t);
				else if (t.frame < FrameCount && t.due <= time + 1e-6) Advance(t);
			}
			foreach (Timed t in Due(destroys)) DestroyNow(t.target);
			Input.keysUp.Clear();
			if (pendingScene != null)
			{
				string next = pendingScene;
				pendingScene = null;
				Load(next);
			}
		}

		// A tap on the object: OnMouseDown, when it is active and has an enabled collider.
		public static bool Tap(GameObject go)
		{
			// Unity also needs a ray from the mouse position to hit the collider first; this stub
			// ignores position and anything in front.
			RunStarts();
			if (go == null || !go.activeInHierarchy) return false;
			if (!go.components.Any(c => (c as Collider2D)?.enabled == true || (c as Collider)?.enabled == true)) return false;
			Send(go, "OnMouseDown", null, false);
			return true;
		}

		// A 2D contact between two objects: OnTriggerEnter2D on both, as Unity's physics reports it.
		public static void Touch(GameObject a, GameObject b)
		{
			// Unity also needs a Rigidbody2D on one of the two and a trigger collider; this stub
			// checks neither and sends the calls at once, not in a physics step.
			RunStarts();
			Collider2D ca = EnabledCollider(a), cb = EnabledCollider(b);
			if (ca == null || cb == null) return;
			Send(a, "OnTriggerEnter2D", cb, true);
			Send(b, "OnTriggerEnter2D", ca, true);
		}

		public static void SetMouse(bool held, Vector3 position)
		{
			Input.mouseHeld = held;
			Input.mousePosition = position;
		}
		// The key was released: GetKeyUp reports it during the next frame.
		public static void ReleaseKey(KeyCode key) => Input.keysUp.Add(key);

		// Empties everything, as a fresh start of the player.
		public static void Reset()
		{
			foreach (GameObject go in scene.ToList()) DestroyNow(go);
			invokes.Clear(); destroys.Clear(); routines.Clear(); Resources.registered.Clear(); Input.keysUp.Clear();
			time = 0; FrameCount = 0; pendingScene = null; LoadedScene = null; QuitRequested = false;
			SceneBuilder = null; BuildScenes = new string[0]; Social.Active = null; AudioListener.pause = false;
			Input.mouseHeld = false; Application.platform = RuntimePlatform.Android; Application.isEditor = false;
		}

		static Collider2D EnabledCollider(GameObject go)
			=> go != null && go.activeInHierarchy ? go.components.OfType<Collider2D>().FirstOrDefault(c => c.enabled) : null;

		static List<MonoBehaviour> Running() => scene.ToList().SelectMany(g => g.components.OfType<MonoBehaviour>().ToList()).ToList();
		static bool Live(MonoBehaviour mb) => mb != null && mb.started && mb.enabled && mb.gameObject.activeInHierarchy;

		static void RunStarts()
		{
			foreach (MonoBehaviour mb in Running())
				if (!mb.started && mb.awoken && mb.enabled && mb.gameObject.activeInHierarchy)
				{
					mb.started = true;
					// An IEnumerator Start runs as a coroutine.
					if (Call(mb, "Start", null, false) is IEnumerator routine)
					{
						Timed t = new Timed { target = mb, routine = routine };
						routines.Add(t);
						Advance(t);
					}
				}
		}

		static void Advance(Timed t)
		{
			if (!t.routine.MoveNext()) { routines.Remove(t); return; }
			t.due = time + ((t.routine.Current as WaitForSeconds)?.seconds ?? 0f);
			t.frame = FrameCount;
		}

		static List<Timed> Due(List<Timed> list)
		{
			List<Timed> due = list.Where(t => t.due <= time + 1e-6).OrderBy(t => t.due).ToList();
			foreach (Timed t in due) list.Remove(t);
			return due;
		}

		internal static void Schedule(MonoBehaviour owner, string method, float delay)
			=> invokes.Add(new Timed { target = owner, method = method, due = time + delay });

		internal static void Destroy(Object obj, float delay)
		{
			if (obj != null) destroys.Add(new Timed { target = obj, due = time + delay });
		}

		/// <summary>
		/// Unlike Unity, destroying here calls neither OnDisable nor OnDestroy on the scripts
		/// removed.
		/// </summary>
		static void DestroyNow(Object obj)
		{
			if (obj is GameObject go)
			{
				if (go.destroyed) return;
				foreach (Transform child in go.transform.children.ToList()) DestroyNow(child.gameObject);
				go.destroyed = true;
				scene.Remove(go);
				go.transform.parentTransform?.children.Remove(go.transform);
			}
			else if (obj is Component c)
			{
				c.removed = true;
				c.go.components.Remove(c);
			}
			else obj.destroyed = true;
		}

		internal static void Wake(Component c)
		{
			if (loading || !(c is MonoBehaviour mb)) return;
			if (!mb.awoken)
			{
				mb.awoken = true;
				Call(mb, "Awake", null, false);
			}
			if (mb.enabled) Call(mb, "OnEnable", null, false);
		}

		internal static void WakeTree(GameObject go)
		{
			if (loading || !go.activeInHierarchy) return;
			foreach (Component c in go.components.ToList()) Wake(c);
			foreach (Transform child in go.transform.children.ToList()) WakeTree(child.gameObject);
		}

		// SendMessage: the named method of every script on the object, private ones included.
		internal static void Send(GameObject go, string method, object value, bool withValue)
		{
			// Unity's SendMessage logs an error when no script has the method (default
			// RequireReceiver); this one then does nothing.
			foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
				if (mb != null) Call(mb, method, value, withValue);
		}

		static object Call(Object target, string method, object value, bool withValue)
		{
			MethodInfo found = null;
			for (Type t = target.GetType(); found == null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(Methods).Where(m => m.Name == method))
				{
					ParameterInfo[] ps = m.GetParameters();
					if (ps.Length == 1 && withValue && (value == null || ps[0].ParameterType.IsInstanceOfType(value))) { found = m; break; }
					if (ps.Length == 0) found = m;
				}
			if (found == null) return null;
			try { return found.Invoke(target, found.GetParameters().Length == 1 ? new[] { value } : null); }
			catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
		}

		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject copy = CopyTree(source, null, map);
			foreach (KeyValuePair<Object, Object> pair in map.ToList())
				if (pair.Key is Component from) CopyFields(from, (Component)pair.Value, map);
			copy.name = source.name + "(Clone)";
			if (position.HasValue) copy.transform.position = position.Value;
			if (rotation.HasValue) copy.transform.rotation = rotation.Value;
			WakeTree(copy);
			return map[original];
		}

		static GameObject CopyTree(GameObject from, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject go = new GameObject(from.name) { tag = from.tag, layer = from.layer };
			go.activeSelfValue = from.activeSelfValue;
			map[from] = go;
			map[from.transform] = go.transform;
			if (parent != null)
			{
				go.transform.parentTransform = parent;
				parent.children.Add(go.transform);
			}
			foreach (Component c in from.components.Where(c => !(c is Transform)))
			{
				Component n = (Component)Activator.CreateInstance(c.GetType(), true);
				n.go = go;
				go.components.Add(n);
				map[c] = n;
			}
			foreach (Transform child in from.transform.children) CopyTree(child.gameObject, go.transform, map);
			return go;
		}

		// As Unity's serialization: public fields of scripts and the state of built-in components,
		// with references inside the copied tree pointed at the copy.
		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			// Private fields marked SerializeField, which Unity copies, are skipped here for
			// scripts. Remap follows single references and Object arrays but, unlike Unity, not
			// lists.
			for (Type t = from.GetType(); t != typeof(Object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(Methods))
					if (!f.IsDefined(typeof(NonSerializedAttribute)) && (f.IsPublic || t.Assembly == typeof(Object).Assembly))
						f.SetValue(to, Remap(f.GetValue(from), map));
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			if (value is Object o && map.TryGetValue(o, out Object copy)) return copy;
			if (value is Object[] array)
			{
				Object[] result = (Object[])array.Clone();
				for (int i = 0; i < result.Length; i++) result[i] = (Object)Remap(result[i], map);
				return result;
			}
			return value;
		}
	}
}
