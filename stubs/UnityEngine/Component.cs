// Stand-in for Unity's engine (UnityEngine.dll): Component, Behaviour, MonoBehaviour and Transform.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component : Object
	{
		[NonSerialized] internal GameObject go;
		[NonSerialized] internal bool removed;

		public GameObject gameObject => go;
		public Transform transform => go.transform;
		public string tag => go.tag;
		public override string name { get => go.name; set => go.name = value; }
		internal override bool IsDestroyed => removed || go.IsDestroyed;

		public T GetComponent<T>() => go.GetComponent<T>();
		public T GetComponentInChildren<T>() => go.GetComponentInChildren<T>();
		public void SendMessage(string methodName) => go.SendMessage(methodName);
		public void SendMessage(string methodName, object value) => go.SendMessage(methodName, value);
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		[NonSerialized] internal bool awoken, started;

		public void Invoke(string methodName, float time) => Engine.Schedule(this, methodName, time);
		public static void print(object message) => Debug.Log(message);
	}

	public class Transform : Component
	{
		[NonSerialized] internal Transform parentTransform;
		[NonSerialized] internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion rotation = Quaternion.identity;

		public Transform parent => parentTransform;
		public Transform root => parentTransform == null ? this : parentTransform.root;

		/// <summary>
		/// Parent offsets are simply added, so parent rotation and scale are ignored here, unlike
		/// Unity.
		/// </summary>
		public Vector3 position
		{
			get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
			set => localPosition = parentTransform == null ? value : value - parentTransform.position;
		}

		public void SetParent(Transform newParent)
		{
			Vector3 world = position;
			parentTransform?.children.Remove(this);
			parentTransform = newParent;
			newParent?.children.Add(this);
			position = world;
			// A child of a prefab is part of the prefab, out of the scene.
			if (newParent != null && newParent.gameObject.prefab) Engine.MakePrefab(gameObject);
		}

		public void Translate(Vector3 translation) => position = position + translation;
		/// <summary>
		/// relativeTo is ignored: both overloads move in world space, while Unity's default
		/// Space.Self turns the move by the object's rotation.
		/// </summary>
		public void Translate(Vector3 translation, Space relativeTo) => position = position + translation;
		public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));
	}
}
