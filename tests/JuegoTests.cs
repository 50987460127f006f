/*
 * Plays single rounds of levels built through Nivel and drives them with the stub Engine: fixed
 * 0.02 s frames, taps that call OnMouseDown and contacts that call OnTriggerEnter2D. Most tests
 * copy characters from Nivel's templates with Nuevo and then advance frames, so that delayed
 * destroys and scheduled calls fall due before the asserts. Each test checks what the round's
 * scripts do to positions, lives, counters, the end screen and the records stored in EstadoJuego.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class JuegoTests : Prueba
{
	[Fact]
	public void ZigZagRehenYZombiesDeSSeMueven()
	{
		GameObject zigzag = null, izquierda = null, derecha = null, rehen = null;
		Nivel nivel = new Nivel("2");
		// The objects are made inside Engine.Build, so their scripts get Awake and OnEnable only
		// after every field here, such as sangre, has been assigned.
		Engine.Build(() =>
		{
			zigzag = Escenas.Objeto("ZigZag");
			zigzag.AddComponent<ZigZagMove>();
			izquierda = Escenas.Personaje("Izquierda", "Enemy");
			izquierda.AddComponent<ZItemsSLeft>().sangre = nivel.zombie.GetComponent<ZItems2>().sangre;
			derecha = Escenas.Personaje("Derecha", "Enemy");
			derecha.AddComponent<ZItemsSRight>();
		});
		izquierda = nivel.Nuevo(izquierda);
		derecha = nivel.Nuevo(derecha);
		rehen = nivel.Nuevo(nivel.rehen);
		float xIzquierda = izquierda.transform.position.x, xDerecha = derecha.transform.position.x;
		// Run(0.5f) is 25 frames. After it the ZigZag x must lie near 0.5, and after 50 frames
		// near 1. By then the two side zombies have moved one unit, left and right.
		Engine.Run(0.5f);
		Assert.InRange(zigzag.transform.position.x, 0.5f, 0.6f);
		Engine.Run(0.5f);
		Assert.InRange(zigzag.transform.position.x, 0.9f, 1f);
		Assert.InRange(izquierda.transform.position.x - xIzquierda, -1.01f, -0.99f);
		Assert.InRange(derecha.transform.position.x - xDerecha, 0.99f, 1.01f);
		Assert.NotEqual(0f, rehen.transform.position.x);
		Assert.InRange(rehen.transform.position.x, -0.1f, 0.1f);

		// Once tapped, the left zombie must keep the same x through the next 25 frames.
		Engine.Tap(izquierda);
		float x = izquierda.transform.position.x;
		Engine.Run(0.5f);
		Assert.Equal(x, izquierda.transform.position.x);
	}

	[Fact]
	public void ZombieEnZbioYRehenEnZrescueSeVanSinPuntos()
	{
		Nivel nivel = new Nivel("2");
		GameObject zombie = nivel.Nuevo(nivel.zombie), rehen = nivel.Nuevo(nivel.rehen);
		// Touch sends OnTriggerEnter2D to both objects only when each has an enabled Collider2D.
		// The 20 frames that follow let the delayed destroys fall due.
		Engine.Touch(zombie, nivel.zbio);
		Engine.Touch(rehen, nivel.rescate);
		Engine.Run(0.4f);
		// A destroyed object is not a null reference, so the test relies on Object's == operator;
		// Assert.Null would fail here.
		Assert.True(zombie == null);
		Assert.True(rehen == null);
		Assert.Equal(0, nivel.Puntos);
		Assert.Equal("1", nivel.Texto("Hsalvados"));
	}

	[Fact]
	public void EnSUnEnemigoQueTocaAlRehenAcabaLaRonda()
	{
		Nivel nivel = new Nivel("S");
		Engine.Frame();
		Engine.Tap(nivel.intro);
		Engine.Tap(GameObject.FindGameObjectWithTag("Enemy"));
		GameObject rehen = nivel.Nuevo(nivel.rehen), enemigo = nivel.Nuevo(nivel.zombie);
		Engine.Touch(enemigo, rehen);
		Engine.Frame();
		Assert.Empty(GameObject.FindGameObjectsWithTag("Enemy"));
		Assert.Null(Buscar("Gen1"));
		// The contact frame plus 95 frames must leave the end screen hidden. Ten more frames,
		// about 2.1 s after the contact, must show it.
		Engine.Run(1.9f);
		Assert.False(nivel.pantalla.activeSelf);
		Engine.Run(0.2f);
		// One tapped enemy gives this run 5 points, which become the stored record for S.
		Assert.Equal(5, EstadoJuego.estadojuego.puntuacionMaximaS);
		Assert.True(nivel.pantalla.activeSelf);
		Assert.NotNull(Buscar("Banner"));
		Assert.Equal("5", nivel.Texto("totalPieza"));
		Assert.Empty(GameObject.FindGameObjectsWithTag("Host"));
	}

	[Fact]
	public void ElQuintoRescateDaGranaYElDecimoAcabaLaRonda()
	{
		JugarNivel1();
		Engine.Tap(Aparecer("Enemy"));
		// Four rescues give no Grana and the fifth does. After ten rescues and one frame the round
		// is over: only the 15 points of the single tapped zombie count towards the total.
		Rescatar(4);
		Assert.Null(Buscar("Grana"));
		Rescatar(1);
		Assert.NotNull(Buscar("Grana"));
		Assert.Equal("5", Texto("Salvados"));
		Rescatar(5);
		Engine.Frame();
		Assert.Equal("10", Texto("Salvados"));
		Assert.Null(Buscar("ZombieGen"));
		Assert.Empty(GameObject.FindGameObjectsWithTag("Enemy").Concat(GameObject.FindGameObjectsWithTag("Host")));
		Assert.Equal(15, EstadoJuego.estadojuego.puntuacionMaxima);
		Assert.NotNull(Buscar("CamaraGameOver"));
		Assert.NotNull(Buscar("Banner"));
		Assert.Equal("15", Texto("Total"));
	}

	[Fact]
	public void CadaEnemigoEnLaLineaQuitaUnaVidaYAlFinalSeAcaba()
	{
		Nivel nivel = new Nivel("2");
		// Each zombie that touches zbio removes one life. After the first, vida2 is hidden and
		// vida1 still shows.
		Engine.Touch(nivel.Nuevo(nivel.zombie), nivel.zbio);
		Engine.Frame();
		Assert.Equal(2, nivel.Vidas);
		Assert.False(nivel.Activo("vida2"));
		Assert.True(nivel.Activo("vida1"));
		Engine.Touch(nivel.Nuevo(nivel.zombie), nivel.zbio);
		Engine.Touch(nivel.Nuevo(nivel.zombie), nivel.zbio);
		Engine.Frame();
		// After the third contact every life is gone and the trans particles play. The end screen
		// appears between 1.4 and 1.6 s later, and the particles have stopped by then.
		Assert.False(nivel.Activo("vida"));
		Assert.True(De<ParticleSystem>("trans").isPlaying);
		Engine.Run(1.4f);
		Assert.False(nivel.pantalla.activeSelf);
		Engine.Run(0.2f);
		Assert.True(nivel.pantalla.activeSelf);
		Assert.True(nivel.Activo("Banner"));
		Assert.False(De<ParticleSystem>("trans").isPlaying);
	}

	[Fact]
	public void LaPantallaFinalPoneVerdeSoloLaPuntuacionSobreElRecord()
	{
		Nivel nivel = new Nivel("2");
		EstadoJuego.estadojuego.puntuacionMaxima2 = 100;
		// The template's puntosGanados is set before Nuevo copies it, so the tapped zombie scores
		// from the new value.
		Escenas.Asignar(nivel.zombie.GetComponent<ZItems2>(), "puntosGanados", 180);
		Engine.Frame();
		Engine.Tap(nivel.Nuevo(nivel.zombie));
		// Lives run out on hostages: the screen shows without the round's end being posted.
		for (int i = 0; i < 3; i++) Engine.Tap(nivel.Nuevo(nivel.rehen));
		Engine.Frame();
		// The run's total of 150 is above the stored record of 100, so the total turns green and
		// exactly one of the three stars is active.
		Assert.Equal("150", nivel.Texto("totalPieza"));
		Assert.Equal("100", nivel.Texto("record"));
		Assert.Equal(Color.green, nivel.pantalla.GetComponent<ActValorGameOver2>().totalPieza.color);
		Assert.Equal(1, new[] { "StarY", "StarY1", "StarY2" }.Count(nivel.Activo));
	}

	[Fact]
	public void LaPantallaDeM2MuestraSuPuntuacionYLaMedallaDelRecord()
	{
		Nivel nivel = new Nivel("B");
		PuntuacionM2 puntuacion = null;
		ActValorGameOverM2 pantalla = null;
		Engine.Build(() =>
		{
			puntuacion = Escenas.Objeto("PuntuacionM2").AddComponent<PuntuacionM2>();
			puntuacion.marcador = Escenas.Texto("MarcadorM2", "0", null);
			GameObject camara = Escenas.Objeto("GameOverM2");
			pantalla = camara.AddComponent<ActValorGameOverM2>();
			pantalla.puntuacionB = puntuacion;
			pantalla.totalPieza = Escenas.Texto("TotalM2", "0", camara.transform);
			pantalla.record = Escenas.Texto("RecordM2", "0", camara.transform);
			foreach (string medalla in new[] { "MedallaBronce", "MedallaPlata", "MedallaOro", "MedallaPlatino", "MedallaDiamante", "MedallaSuper" })
				Escenas.Asignar(pantalla, medalla, Escenas.Objeto(medalla + "M2", camara.transform));
			// The screen is built inactive, so Build does not wake it. It wakes later, when
			// SetActive(true) turns it on after loading is over.
			camara.SetActive(false);
		});
		Escenas.Asignar(nivel.zombie.GetComponent<ZItemsB>(), "puntosGanados", 120);
		Engine.Frame();
		Engine.Tap(nivel.Nuevo(nivel.zombie));
		for (int i = 0; i < 10; i++) Engine.Touch(nivel.Nuevo(nivel.rehen), nivel.rescate);
		pantalla.gameObject.SetActive(true);
		Engine.Frame();
		// The run scored 120 with no earlier M2 record, so total and record both show 120. The
		// Platino medal is shown and Oro is not.
		Assert.Equal("120", Texto("TotalM2"));
		Assert.Equal("120", Texto("RecordM2"));
		Assert.NotNull(Buscar("MedallaPlatinoM2"));
		Assert.Null(Buscar("MedallaOroM2"));

		// Without a game state, B's and M2's screens still show the run's score.
		EstadoJuego.estadojuego = null;
		// Turning each screen off and on makes Engine call OnEnable again on its scripts, so they
		// refresh while no game state exists.
		foreach (GameObject p in new[] { pantalla.gameObject, nivel.pantalla }) { p.SetActive(false); p.SetActive(true); }
		Assert.Equal("120", Texto("TotalM2"));
		Assert.Equal("120", nivel.Texto("totalPieza"));
	}

	[Fact]
	public void LaPantallaDeMMarcaAlJugadorQueVa()
	{
		Nivel nivel = new Nivel("M");
		Engine.Frame();
		Engine.Tap(nivel.Nuevo(nivel.zombie));
		// The screen is switched on after one tapped zombie: a total of 5 drawn in red, with Star1
		// shown and Star2 hidden.
		nivel.pantalla.SetActive(true);
		Engine.Frame();
		Assert.Equal("5", nivel.Texto("totalPieza"));
		Assert.Equal(Color.red, nivel.pantalla.GetComponent<ActValorGameOverM>().totalPieza.color);
		Assert.True(nivel.Activo("Star1"));
		Assert.False(nivel.Activo("Star2"));
	}
}
