/*
 * Checks single pieces of play against a level built by Nivel or a small hand-built scene:
 * power-ups, blood fading, score popups, the score floor at zero, the round-ending destructor,
 * blocks and shooting. Each test adds its own objects inside Engine.Build and spawns copies
 * through Nivel.Nuevo so their start-up runs. It then steps frames or time and reads fields,
 * colours and whether objects still exist.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ObjetosTests : Prueba
{
	// Each power-up kills every enemy of its tag, plays its particles, adds its points (20 and
	// one per enemy; ZGranadeM2 starts from 1) and switches itself off.
	[Theory]
	[InlineData("ZFire", "2", "fire", 22, true)]
	[InlineData("ZGranade", "", "grana", 22, true)]
	[InlineData("ZRay", "S", "ray", 22, true)]
	[InlineData("ZFireB", "B", "fire", 22, true)]
	[InlineData("ZGranadeB", "B", "grana", 22, true)]
	[InlineData("ZRayB", "B", "ray", 22, true)]
	[InlineData("ZFireM", "M", "fire", 22, false)]
	[InlineData("ZGranadeM", "M", "grana", 22, false)]
	[InlineData("ZRayM", "M", "ray", 22, false)]
	[InlineData("ZFireM2", "M2", "fire2", 22, false)]
	[InlineData("ZGranadeM2", "M2", "grana2", 3, false)]
	[InlineData("ZRayM2", "M2", "ray2", 22, false)]
	public void UnPoderMataATodosLosEnemigosYSumaSusPuntos(string clase, string k, string particulas, int puntos, bool popup)
	{
		Nivel nivel = new Nivel(k);
		Component poder = null;
		Engine.Build(() =>
		{
			GameObject objeto = Escenas.Objeto("Poder");
			objeto.AddComponent<BoxCollider2D>();
			poder = objeto.AddComponent(Nivel.Tipo(clase));
			Escenas.Asignar(poder, "puntosGanados", 20);
			GameObject efecto = Escenas.Objeto("Efecto");
			// The effect is found by tag, so this tag must be the one the power-up class looks
			// for.
			efecto.tag = particulas;
			efecto.AddComponent<ParticleSystem>();
		});
		// Two copies make the sum 20 + 2 = 22, or 1 + 2 = 3 for ZGranadeM2.
		GameObject[] enemigos = { nivel.Nuevo(nivel.zombie), nivel.Nuevo(nivel.zombie) };
		Engine.Tap(poder.gameObject);
		Engine.Frame();
		// Killed enemies lose their collider at once and are destroyed later, which the check
		// after one more second confirms.
		Assert.All(enemigos, e => Assert.False(e.GetComponent<BoxCollider2D>().enabled));
		Assert.True(De<ParticleSystem>("Efecto").isPlaying);
		Assert.Equal(puntos, nivel.Puntos);
		Assert.False(poder.gameObject.activeSelf);
		// Only classes marked popup spawn a TextOnSpot2 copy; the null-conditional turns the
		// lookup into null for the rest.
		Assert.Equal(popup ? "+ " + puntos : null, Buscar("TextOnSpot2(Clone)")?.GetComponentInChildren<Text>().text);
		Engine.Run(1f);
		// Unity's overloaded == reports destroyed objects as equal to null, hence this form
		// instead of Assert.Null.
		Assert.All(enemigos, e => Assert.True(e == null));
	}

	[Fact]
	public void LaSangreSeDesvaneceYSeVa()
	{
		Nivel nivel = new Nivel("2");
		// The range fits alpha falling 2 per second from 1: 1 - 2 × 0.26 = 0.48, and by 0.52 s it
		// reaches zero and the blood is gone.
		Escenas.Asignar(nivel.zombie.GetComponent<ZItems2>().sangre.GetComponent<ZBlood>(), "velocidad", 2f);
		Escenas.Asignar(nivel.zombie.GetComponent<ZItems2>(), "alpha", 1f);
		Engine.Tap(nivel.Nuevo(nivel.zombie));
		GameObject sangre = Buscar("sangre(Clone)");
		Engine.Run(0.26f);
		Assert.InRange(sangre.GetComponent<SpriteRenderer>().color.a, 0.45f, 0.5f);
		Engine.Run(0.26f);
		Assert.True(sangre == null);
	}

	// The popup shows +N for positive points, else its text, floats up at Speed and goes after
	// DestroyAfter (1 s).
	[Theory]
	[InlineData(typeof(TextOnSpotScript), 5, "+5")]
	[InlineData(typeof(TextOnSpotScript), 0, "Ups")]
	[InlineData(typeof(TextOnSpotScript2), 5, "+ 5")]
	[InlineData(typeof(TextOnSpotScript3), 5, "+ 5")]
	[InlineData(typeof(TextOnSpotScript4), 5, "PERFECT 15   ( +5 )")]
	public void ElTextoDePuntosFlotaYSeVa(Type script, int puntos, string esperado)
	{
		// Popup is generic, so the type from the data is bound through MakeGenericMethod.
		GameObject prefab = (GameObject)typeof(Escenas).GetMethod("Popup").MakeGenericMethod(script).Invoke(null, new object[] { "Popup" });
		Nivel nivel = new Nivel("2");
		GameObject popup = nivel.Nuevo(prefab);
		Escenas.Asignar(popup.GetComponent(script), "DisplayPoints", puntos);
		Escenas.Asignar(popup.GetComponent(script), "DisplayText", "Ups");
		Engine.Run(0.5f);
		Assert.Equal(esperado, popup.GetComponentInChildren<Text>().text);
		// Starting near y = 0, a height of 0.5 to 0.55 after half a second fits rising about one
		// unit per second.
		Assert.InRange(popup.transform.position.y, 0.5f, 0.55f);
		Engine.Run(0.5f);
		Assert.True(popup == null);
	}

	// A total below zero becomes zero, on the marcador too; the score reads back what was added.
	[Theory]
	[InlineData("2")]
	[InlineData("3")]
	[InlineData("4")]
	[InlineData("9")]
	[InlineData("B")]
	[InlineData("M")]
	[InlineData("M2")]
	[InlineData("S")]
	public void LaPuntuacionNoBajaDeCeroYDevuelveLoSumado(string k)
	{
		Nivel nivel = new Nivel(k);
		Engine.Frame();
		// The first zombie's points give the per-zombie value used in the last check.
		Engine.Tap(nivel.Nuevo(nivel.zombie));
		int porZombie = nivel.Puntos;
		for (int i = 0; i < 2; i++)
		{
			// S has no hostage to tap; a character worth less than nothing takes its place.
			GameObject malo = nivel.Nuevo(k == "S" ? nivel.zombie : nivel.rehen);
			// Only the copy's field is lowered, so the prefab keeps its positive value for the
			// final three taps.
			if (k == "S") malo.GetComponent<ZItemsS>().puntosGanados = -10;
			Engine.Tap(malo);
		}
		// Two losses from one zombie's worth would go below zero; both the total and the shown
		// text stop at 0.
		Assert.Equal(0, nivel.Puntos);
		Assert.Equal("0", nivel.Texto(k == "M2" ? "marcador2" : "marcador"));
		for (int i = 0; i < 3; i++) Engine.Tap(nivel.Nuevo(nivel.zombie));
		// From 0, three zombies give exactly 3 × porZombie, showing that no negative balance was
		// kept behind the clamp.
		Assert.Equal(3 * porZombie, nivel.Puntos);
	}

	[Fact]
	public void ElDestructorAcabaLaRondaYQuitaLoDemas()
	{
		Destructor destructor = null;
		GameObject globo = null;
		Engine.Build(() =>
		{
			Escenas.Objeto("Estado").AddComponent<EstadoJuego>();
			Puntuacion puntuacion = Escenas.Objeto("Puntuacion").AddComponent<Puntuacion>();
			puntuacion.marcador = Escenas.Texto("Marcador", "0", null);
			destructor = Escenas.Objeto("Meta").AddComponent<Destructor>();
			destructor.gameObject.AddComponent<BoxCollider2D>();
			// The six fields are assigned by name; screen and banner start inactive so the end of
			// the round has to show them.
			foreach (string campo in new[] { "camaraGameOver", "Banner", "Gen1", "Gen2", "Gen3", "Gen4" })
				Escenas.Asignar(destructor, campo, Escenas.Objeto(campo));
			destructor.camaraGameOver.SetActive(false);
			destructor.Banner.SetActive(false);
			// globo ends as the last one created, the Untagged object; the two Destructor objects
			// check that all of them are removed.
			foreach (string tag in new[] { "Destructor", "Destructor", "GloboNegro", "Untagged" })
			{
				globo = Escenas.Objeto("Globo" + tag);
				globo.tag = tag;
				globo.AddComponent<BoxCollider2D>();
			}
		});
		Engine.Frame();
		// The score is set after start-up, so the best becomes 30 only if the round actually ends.
		De<Puntuacion>("Puntuacion").puntuacion = 30;
		// An untagged object touching the goal is destroyed without ending the round, so the best
		// stays 0.
		Engine.Touch(globo, destructor.gameObject);
		Engine.Frame();
		Assert.True(globo == null);
		Assert.Equal(0, EstadoJuego.estadojuego.puntuacionMaxima);

		Engine.Touch(Buscar("GloboDestructor"), destructor.gameObject);
		Engine.Frame();
		Assert.Empty(GameObject.FindGameObjectsWithTag("Destructor").Concat(GameObject.FindGameObjectsWithTag("GloboNegro")));
		Assert.Equal(30, EstadoJuego.estadojuego.puntuacionMaxima);
		// GameObject.Find sees only active objects, so these checks confirm the screen and banner
		// were switched on, the generator removed and the goal kept.
		Assert.NotNull(Buscar("camaraGameOver"));
		Assert.NotNull(Buscar("Banner"));
		Assert.Null(Buscar("Gen1"));
		Assert.NotNull(Buscar("Meta"));
	}

	[Fact]
	public void ElBloqueSeVaCuandoLoTocaUnEnemigo()
	{
		Nivel nivel = new Nivel("2");
		GameObject bloque = null;
		Engine.Build(() =>
		{
			bloque = Escenas.Objeto("Bloque");
			bloque.AddComponent<BoxCollider2D>();
			bloque.AddComponent<Zblock>();
		});
		// A hostage leaves the block in place; only an enemy removes it.
		Engine.Touch(nivel.Nuevo(nivel.rehen), bloque);
		Engine.Frame();
		Assert.NotNull(Buscar("Bloque"));
		Engine.Touch(nivel.Nuevo(nivel.zombie), bloque);
		Engine.Frame();
		Assert.Null(Buscar("Bloque"));
	}

	[Fact]
	public void ElDisparoPintaDeRojoAlEnemigoComoMuchoCadaMedioSegundo()
	{
		Material material = null;
		Engine.Build(() =>
		{
			Escenas.Camara();
			// The shooter sits below the target, which has layer 8, and the mouse is held at (640,
			// 360), where the shot hits it.
			Escenas.Objeto("Tirador").AddComponent<Disparo>().transform.position = new Vector3(0f, -4f, 0f);
			GameObject globo = Escenas.Objeto("Globo");
			globo.tag = "Enemy";
			globo.layer = 8;
			globo.AddComponent<BoxCollider>();
			material = globo.AddComponent<SpriteRenderer>().material;
		});
		Engine.SetMouse(true, new Vector3(640f, 360f, 0f));
		// There is no hit at 0.4 s, red appears by 0.6 s, and after a reset the next red comes
		// only after another half second: white at 0.8 s, red by 1.2 s.
		Engine.Run(0.4f);
		Assert.Equal(Color.white, material.color);
		Engine.Run(0.2f);
		Assert.Equal(Color.red, material.color);
		material.color = Color.white;
		Engine.Run(0.2f);
		Assert.Equal(Color.white, material.color);
		Engine.Run(0.4f);
		Assert.Equal(Color.red, material.color);

		material.color = Color.white;
		// At (0, 0) the shot misses, so the colour stays white.
		Engine.SetMouse(true, new Vector3(0f, 0f, 0f));
		Engine.Run(1f);
		Assert.Equal(Color.white, material.color);
	}
}
