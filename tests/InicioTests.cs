/*
 * Runs the splash scene: still loaded at 2.9 s with Play Games active, and the menu is loaded by
 * 3.1 s.
 */
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class InicioTests : Prueba
{
	[Fact]
	public void ElSplashCargaElMenuTrasTresSegundosConPlayGamesActivo()
	{
		Engine.Load("splash");
		Engine.Run(2.9f);
		Assert.Equal("splash", Engine.LoadedScene);
		Assert.IsType<PlayGamesPlatform>(Social.Active);
		Engine.Run(0.2f);
		Assert.Equal("menu", Engine.LoadedScene);
		Assert.NotNull(EstadoJuego.estadojuego);
	}
}
