using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// A level's scene built from its key's scripts (Comenzar2, ZombieGen2, ZItems2, HItems2,
/// Puntuacion2, LineBio2, LineHealth2, ActValorGameOver2...). Objects are named like the fields
/// that hold them, and the fields are wired by name, as the scene files of Unity set them.
/// </summary>
public class Nivel
{
	public readonly string k;
	public readonly string tagEnemigo, campoPuntos, campoTotal, campoRecord;
	public GameObject zombie, rehen, intro, zbio, rescate, pantalla;
	public Component puntuacion, lineBio;
	readonly List<GameObject> todos = new List<GameObject>();

	/// <summary>
	/// Assembly.GetType returns null for an unknown name; optional scripts are tested with is
	/// before use.
	/// </summary>
	public static Type Tipo(string nombre) => typeof(EstadoJuego).Assembly.GetType(nombre);

	public Nivel(string k)
	{
		this.k = k;
		// For keys other than M2, k is appended: k "3" reads puntuacion3 and the shared totalPieza
		// and record texts.
		bool m2 = k == "M2";
		tagEnemigo = m2 ? "Enemy2" : "Enemy";
		campoPuntos = m2 ? "puntuacionM2" : "puntuacion" + k;
		campoTotal = m2 ? "totalPieza2" : "totalPieza";
		campoRecord = m2 ? "record2" : "record";
		// The splash would have done it.
		GooglePlayGames.PlayGamesPlatform.Activate();
		// k "" uses Puntuacion and k "3" uses Puntuacion3, while M and M2 both use PuntuacionM;
		// only M2 names its line Zbio2.
		Engine.Build(() => Construir(m2 || k == "M" ? "PuntuacionM" : "Puntuacion" + k,
			m2 ? "ActValorGameOverM" : "ActValorGameOver" + k, m2 ? "Zbio2" : "Zbio"));
	}

	public int Puntos => (int)puntuacion.GetType().GetProperty(campoPuntos).GetValue(puntuacion);
	/// <summary>
	/// k "" reads puntuacionMaxima and k "B" reads puntuacionMaximaB.
	/// </summary>
	public int Maxima => (int)typeof(EstadoJuego).GetField("puntuacionMaxima" + k).GetValue(EstadoJuego.estadojuego);
	/// <summary>
	/// Valid only when a LineBio type exists for k, since lineBio is otherwise null.
	/// </summary>
	public int Vidas => (int)lineBio.GetType().GetField("contVidas").GetValue(lineBio);
	/// <summary>
	/// First throws when no recorded object has that name.
	/// </summary>
	public string Texto(string campo) => todos.First(g => g.name == campo).GetComponent<TextMesh>().text;
	public bool Activo(string nombre) => todos.First(g => g.name == nombre).activeSelf;

	public GameObject Nuevo(GameObject prefab)
	{
		GameObject copia = (GameObject)UnityEngine.Object.Instantiate(prefab);
		// One frame lets the copy's start-up methods run before the caller taps or touches it.
		Engine.Frame();
		return copia;
	}

	void Construir(string tipoPuntuacion, string tipoPantalla, string nombreZbio)
	{
		Escenas.Camara();
		Escenas.RegistrarPrefabs();
		Crear("Estado").AddComponent<EstadoJuego>();
		Crear("Camara").AddComponent<Salvados>();
		Crear("trans").AddComponent<ParticleSystem>();
		// The tag goes on the last object created, the particle holder.
		todos.Last().tag = "trans";
		GameObject sangre = Engine.Prefab("sangre");
		todos.Add(sangre);
		sangre.AddComponent<SpriteRenderer>();
		sangre.AddComponent<ZBlood>();
		zombie = Prefab("Zombie", tagEnemigo, "ZItems" + k);
		rehen = Prefab("Rehen", "Host", "HItems" + k);
		Crear("Gen1").AddComponent(Tipo("ZombieGen" + k));
		intro = Crear("Intro");
		intro.AddComponent<BoxCollider2D>();
		intro.AddComponent(Tipo("Comenzar" + k));
		puntuacion = Crear("Puntuacion").AddComponent(Tipo(tipoPuntuacion));
		pantalla = Crear("camaraGameOver");
		pantalla.AddComponent(Tipo(tipoPantalla));
		foreach (string campo in new[] { "Banner", "Grana", "Flame", "Ray", "StarY", "StarY1", "StarY2", "Star1", "Star2",
			"MedallaBronce", "MedallaPlata", "MedallaOro", "MedallaPlatino", "MedallaDiamante", "MedallaSuper" })
			Crear(campo, campo.StartsWith("Star") || campo.StartsWith("Medalla") ? pantalla.transform : null).SetActive(false);
		foreach (string campo in new[] { "marcador", "marcador2", "totalPieza", "record", "totalPieza2", "record2", "Hsalvados" })
			Crear(campo).AddComponent<TextMesh>().text = "0";
		foreach (string campo in new[] { "vida", "vida1", "vida2" }) Crear(campo);
		// The screen is switched off only after its children exist.
		pantalla.SetActive(false);
		zbio = Crear(nombreZbio);
		zbio.AddComponent<BoxCollider2D>();
		// Levels without a LineBio type leave lineBio null, which callers test.
		if (Tipo("LineBio" + k) is Type tipoBio) lineBio = zbio.AddComponent(tipoBio);
		rescate = Crear("Zrescue");
		rescate.AddComponent<BoxCollider2D>();
		rescate.AddComponent(Tipo("LineHealth" + k));

		// Wiring runs after every object exists, because each field looks up its value by name;
		// fields declared by engine types are skipped by the assembly check.
		foreach (Component c in todos.SelectMany(g => g.GetComponents<Component>()))
			foreach (FieldInfo f in c.GetType().GetFields().Where(f => f.DeclaringType.Assembly == puntuacion.GetType().Assembly))
			{
				// A field with no same-named object keeps its value, whereas a GameObject array
				// always gets the one-element zombie array whatever its name.
				GameObject mismo = todos.FirstOrDefault(g => g.name == f.Name);
				if (f.FieldType == typeof(GameObject) && mismo != null) f.SetValue(c, mismo);
				if (f.FieldType == typeof(TextMesh) && mismo != null) f.SetValue(c, mismo.GetComponent<TextMesh>());
				if (f.FieldType == typeof(GameObject[])) f.SetValue(c, new[] { zombie });
				if (f.FieldType.IsInstanceOfType(puntuacion)) f.SetValue(c, puntuacion);
			}
	}

	GameObject Prefab(string nombre, string tag, string script)
	{
		GameObject prefab = Escenas.Personaje(nombre, tag);
		// The item script is added only when a type exists for k.
		if (Tipo(script) is Type tipo) prefab.AddComponent(tipo);
		todos.Add(prefab);
		return prefab;
	}

	GameObject Crear(string nombre, Transform padre = null)
	{
		GameObject objeto = Escenas.Objeto(nombre, padre);
		todos.Add(objeto);
		return objeto;
	}
}
