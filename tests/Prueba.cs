using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is one player: tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts a fresh player with its own data folder, and builds its scenes as the
/// example does.
/// </summary>
public abstract class Prueba : IDisposable
{
	protected readonly string datos = Path.Combine(Path.GetTempPath(), "juego-tests", Guid.NewGuid().ToString("N"));

	protected Prueba()
	{
		Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", datos);
		Reiniciar();
		UnityEngine.Random.InitState(7);
	}

	public void Dispose()
	{
		Engine.Reset();
		if (Directory.Exists(datos)) Directory.Delete(datos, true);
	}

	// A new start of the game on the same device: the saved data stays.
	protected static void Reiniciar()
	{
		Engine.Reset();
		Escenas.Preparar();
	}

	// The splash, then the menu, as the player sees them.
	protected static void Arrancar()
	{
		Engine.Load("splash");
		Engine.Run(3.1f);
	}

	protected static GameObject Buscar(string nombre) => GameObject.Find(nombre);
	protected static T De<T>(string nombre) => GameObject.Find(nombre).GetComponent<T>();
	protected static string Texto(string nombre) => De<TextMesh>(nombre).text;

	// Level 1 as the menu's button loads it, with the round started from its intro.
	protected static void JugarNivel1()
	{
		Arrancar();
		Engine.Load("escena1");
		Engine.Frame();
		Engine.Tap(Buscar("Intro"));
	}

	// Level 1's hostages reach the rescue line; the tenth ends the round.
	protected static void Rescatar(int rehenes)
	{
		for (int i = 0; i < rehenes; i++)
			Engine.Touch((GameObject)UnityEngine.Object.Instantiate(De<ZombieGen>("ZombieGen").obj[3]), Buscar("Zrescue"));
	}

	protected static GameObject Aparecer(string tag)
	{
		for (int i = 0; i < 500 && GameObject.FindGameObjectWithTag(tag) == null; i++) Engine.Frame();
		return GameObject.FindGameObjectWithTag(tag);
	}

	protected static string Consola(Action accion)
	{
		TextWriter antes = Console.Out;
		StringWriter salida = new StringWriter();
		Console.SetOut(salida);
		try { accion(); }
		finally { Console.SetOut(antes); }
		return salida.ToString();
	}
}
