using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Plays the game as a player would, on the Unity stand-in: the splash, the menu, level 1 until
/// the tenth hostage is saved, and back to the menu. It prints what the screens show. The best
/// scores are saved under Application.persistentDataPath, so a second run starts from them.
/// </summary>
public static class Program
{
	public static void Main()
	{
		UnityEngine.Random.InitState(1);
		Escenas.Preparar();
		Console.WriteLine("== Splash (saved data: " + Application.persistentDataPath + ")");
		Engine.Load("splash");
		Engine.Run(3.1f);
		Console.WriteLine("== Scene: " + Engine.LoadedScene);
		MostrarMenu();

		Console.WriteLine("-- tap level 1");
		Engine.Tap(GameObject.Find("nivel1"));
		Engine.Run(1f);
		Console.WriteLine("== Scene: " + Engine.LoadedScene);
		Engine.Tap(GameObject.Find("Intro"));
		Console.WriteLine("-- tap the intro: the zombies come");

		HashSet<GameObject> llegados = new HashSet<GameObject>();
		int zombies = 0;
		while (llegados.Count < 10 && Engine.FrameCount < 60000)
		{
			Engine.Run(0.5f);
			GameObject grana = GameObject.Find("Grana");
			if (grana != null)
			{
				// Let the horde gather, then use the grenade.
				Engine.Run(5f);
				int enemigos = GameObject.FindGameObjectsWithTag("Enemy").Length;
				Engine.Tap(grana);
				Console.WriteLine("-- tap Grana over " + enemigos + " zombies: score " + Marcador());
				continue;
			}
			foreach (GameObject zombie in GameObject.FindGameObjectsWithTag("Enemy"))
				if (Engine.Tap(zombie)) zombies++;
			foreach (GameObject rehen in GameObject.FindGameObjectsWithTag("Host"))
			{
				if (!llegados.Add(rehen)) continue;
				// The contact that Unity's 2D physics would report on the rescue line.
				Engine.Touch(rehen, GameObject.Find("Zrescue"));
				Console.WriteLine("-- hostage " + llegados.Count + " reaches the rescue line (" + zombies
					+ " zombies tapped): score " + Marcador() + ", saved " + GameObject.Find("Salvados").GetComponent<TextMesh>().text
					+ (GameObject.Find("Grana") != null ? ", Grana appears" : ""));
			}
		}
		Engine.Run(0.5f);
		Console.WriteLine("== Game over screen: score " + GameObject.Find("Total").GetComponent<TextMesh>().text
			+ ", record " + GameObject.Find("Record").GetComponent<TextMesh>().text
			+ ", stars " + new[] { "StarY", "StarY1", "StarY2" }.Count(s => GameObject.Find(s) != null)
			+ ", banner " + (GameObject.Find("Banner") != null ? "shown" : "hidden"));

		Console.WriteLine("-- press Back");
		Engine.ReleaseKey(KeyCode.Escape);
		Engine.Frame();
		Console.WriteLine("== Scene: " + Engine.LoadedScene);
		MostrarMenu();
	}

	static string Marcador() => GameObject.Find("Marcador").GetComponent<TextMesh>().text;

	static void MostrarMenu()
	{
		for (int i = 1; i <= 16; i++)
		{
			TextMesh nivel = GameObject.Find(i < 16 ? "nivel" + i : "Final").GetComponent<TextMesh>();
			bool abierto = nivel.GetComponent<BoxCollider2D>().enabled;
			string estrellas = i < 16 ? " " + new string(Enumerable.Range(3 * i - 2, 3).Select(n => GameObject.Find("star" + n) != null ? '*' : '.').ToArray()) : "";
			string estado = nivel.color.Equals(Color.yellow) ? "cleared" : abierto ? "open" : "locked";
			Console.WriteLine("   " + nivel.text.PadRight(6) + estado.PadRight(8) + estrellas);
		}
	}
}
