/*
 * Exercises the menu's sign-in, leaderboard, achievements, share and link buttons, reading their
 * effects from Social.localUser, captured console output and the last Android Java call.
 * Leaderboard and achievements sign in on the first tap and open once signed in. The editor flag
 * makes sign-in fail, and ending a B round reports its score and achievements through the active
 * Play Games platform.
 */
using UnityEngine;
using Xunit;

public class SocialTests : Prueba
{
	[Fact]
	public void AutenticarIniciaSesion()
	{
		Arrancar();
		Assert.False(Social.localUser.authenticated);
		Engine.Tap(Buscar("Autenticar"));
		Assert.True(Social.localUser.authenticated);
	}

	[Fact]
	public void MarcadorYTrofeosInicianSesionYLuegoSeAbren()
	{
		Arrancar();
		// The first tap only signs in and writes nothing; the second, now authenticated, opens the
		// leaderboard.
		Assert.Equal("", Consola(() => Engine.Tap(Buscar("Marcador"))));
		Assert.True(Social.localUser.authenticated);
		Assert.Contains("Leaderboard LEADERBOARD_ID_PLACEHOLDER", Consola(() => Engine.Tap(Buscar("Marcador"))));
		Assert.Contains("Achievements", Consola(() => Engine.Tap(Buscar("Trofeos"))));
	}

	[Fact]
	public void ConElClienteDelEditorSeRechazaElInicio()
	{
		// Set before Arrancar so it holds from start-up on.
		Application.isEditor = true;
		Arrancar();
		Engine.Tap(Buscar("Trofeos"));
		Assert.False(Social.localUser.authenticated);
	}

	[Fact]
	public void AlAcabarLaRondaBYM2ReportanPuntuacionYLogros()
	{
		Nivel nivel = new Nivel("B");
		Escenas.Objeto("PuntuacionM2").AddComponent<PuntuacionM2>().marcador = new GameObject().AddComponent<TextMesh>();
		// Signing in before the round lets its end report the score.
		Social.localUser.Authenticate(exito => { });
		Escenas.Asignar(nivel.zombie.GetComponent<ZItemsB>(), "puntosGanados", 750);
		Engine.Frame();
		Engine.Tap(nivel.intro);
		Engine.Tap(GameObject.FindGameObjectWithTag("Enemy"));
		// The tenth hostage to reach the rescue line ends the round.
		for (int i = 0; i < 10; i++) Engine.Touch(nivel.Nuevo(nivel.rehen), nivel.rescate);

		GooglePlayGames.PlayGamesPlatform juegos = (GooglePlayGames.PlayGamesPlatform)Social.Active;
		Assert.Contains("LEADERBOARD_ID: 750", Consola(() => juegos.ShowLeaderboardUI("LEADERBOARD_ID")));
		Assert.Contains("LEADERBOARD_ID_PLACEHOLDER: 750", Consola(() => juegos.ShowLeaderboardUI("LEADERBOARD_ID_PLACEHOLDER")));
		string logros = Consola(juegos.ShowAchievementsUI);
		// 750 earns gold but not platinum.
		Assert.Contains("ACHIEVEMENT_GOLD_ID,", logros);
		Assert.DoesNotContain("ACHIEVEMENT_PLATINUM_ID,", logros);
		Assert.Contains("ACHIEVEMENT_SUPER_ID_PLACEHOLDER", logros);
	}

	[Fact]
	public void CompartirLlamaAlPluginConTituloYContenido()
	{
		Arrancar();
		// Each share appends its level's best to its content: 120 for B and 85 for S.
		EstadoJuego.estadojuego.puntuacionMaximaB = 120;
		EstadoJuego.estadojuego.puntuacionMaximaS = 85;
		Engine.Build(() =>
		{
			Escenas.Objeto("ShareB").AddComponent<BoxCollider2D>();
			ShareB shareB = Buscar("ShareB").AddComponent<ShareB>();
			shareB.title = "Titulo";
			shareB.content = "Mi record";
			Escenas.Objeto("ShareS").AddComponent<BoxCollider2D>();
			ShareS shareS = Buscar("ShareS").AddComponent<ShareS>();
			shareS.title = "Titulo";
			shareS.content = "Record";
		});
		Engine.Frame();
		// The menu's own Share button sends fixed texts with an empty middle argument.
		Engine.Tap(Buscar("Share"));
		Assert.Equal("com.ari.tool.UnityAndroidTool.share(Compartir, , Juega conmigo)", AndroidJavaClass.LastCall);
		Engine.Tap(Buscar("ShareB"));
		Assert.Equal("com.ari.tool.UnityAndroidTool.share(Titulo, , Mi record 120)", AndroidJavaClass.LastCall);
		Engine.Tap(Buscar("ShareS"));
		Assert.Equal("com.ari.tool.UnityAndroidTool.share(Titulo, , Record 85)", AndroidJavaClass.LastCall);
	}

	[Fact]
	public void EnlaceAbreSuDireccion()
	{
		Arrancar();
		Assert.Contains("OpenURL: https://example.com/", Consola(() => Engine.Tap(Buscar("Link"))));
	}
}
