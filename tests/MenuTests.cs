/*
 * Drives the menu scene through the splash and checks how saved best scores light stars and unlock
 * levels, how level buttons play a clip and then load, how interstitials are counted, how Back and
 * Quit behave, and how mute survives a restart. Most tests start from Arrancar, which loads the
 * splash and runs 3.1 s of time to reach the menu. Whatever is set before time runs is what the
 * menu reads when it builds.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Prueba
{
	/// <summary>
	/// A running total, so each test compares it with a value taken before acting rather than with
	/// zero.
	/// </summary>
	static int Intersticiales => EasyGoogleMobileAds.GetInterstitialManager().Shown;

	[Fact]
	public void ElMenuEnciendeLasEstrellasPorNivelYAbreElSiguiente()
	{
		Engine.Load("splash");
		// Stars are numbered three per level, so level n owns star 3n-2 to 3n: level 1's 230
		// lights star1 and star2 but not star3, level 8's 460 lights star24, its third, and level
		// 15's 1 leaves star43 off.
		EstadoJuego.estadojuego.puntuacionMaxima = 230;
		EstadoJuego.estadojuego.puntuacionMaxima8 = 460;
		EstadoJuego.estadojuego.puntuacionMaxima15 = 1;
		Engine.Run(3.1f);
		Assert.NotNull(Buscar("star1"));
		Assert.NotNull(Buscar("star2"));
		Assert.Null(Buscar("star3"));
		Assert.Null(Buscar("star4"));
		Assert.NotNull(Buscar("star24"));
		Assert.Null(Buscar("star43"));
		// A played level turns yellow and unlocks the next one, so level 2 is white but enabled,
		// level 3 stays locked, and level 9 and Final open after levels 8 and 15.
		Assert.Equal(Color.yellow, De<TextMesh>("nivel1").color);
		Assert.Equal(Color.white, De<TextMesh>("nivel2").color);
		Assert.True(De<BoxCollider2D>("nivel2").enabled);
		Assert.False(De<BoxCollider2D>("nivel3").enabled);
		Assert.True(De<BoxCollider2D>("nivel9").enabled);
		Assert.True(De<BoxCollider2D>("Final").enabled);
		// Tap reports false on the locked level, so it cannot be entered.
		Assert.False(Engine.Tap(Buscar("nivel3")));
	}

	[Fact]
	public void ElBotonDeNivelSuenaCargaTrasElClipYCadaCuartaCargaMuestraUnIntersticial()
	{
		Arrancar();
		// partidasig is static and shared by every level button; starting at 1, loads 1 to 3 show
		// nothing and load 4 shows one interstitial.
		BotonCargarEscena.partidasig = 1;
		int antes = Intersticiales;
		for (int carga = 1; carga <= 4; carga++)
		{
			Engine.Tap(Buscar("nivel1"));
			Assert.True(De<AudioSource>("nivel1").isPlaying);
			// The clip plays before the scene changes, so the menu is still loaded at 0.4 s and
			// escena1 is loaded by 0.6 s.
			Engine.Run(0.4f);
			Assert.Equal("menu", Engine.LoadedScene);
			Engine.Run(0.2f);
			Assert.Equal("escena1", Engine.LoadedScene);
			Assert.Equal(carga < 4 ? antes : antes + 1, Intersticiales);
			// Going back to the menu gives a fresh nivel1 button for the next pass.
			Engine.Load("menu");
		}
		// The count is shared: a fourth load through another such button shows the next one.
		BotonCargarEscena.partidasig = 4;
		// With this button's flag cleared, its load adds no show, so the total stays at antes + 1.
		De<BotonCargarEscena>("nivel1").activarIntersticial = false;
		Engine.Tap(Buscar("nivel1"));
		Engine.Run(0.6f);
		Assert.Equal(antes + 1, Intersticiales);
	}

	[Fact]
	public void ElBotonIntersticialMuestraUnoPorToqueSoloConSuMarca()
	{
		Arrancar();
		int antes = Intersticiales;
		// Each tap shows one interstitial at once, with no counter or delay, so two taps add two.
		Engine.Tap(Buscar("Intersticial"));
		Engine.Tap(Buscar("Intersticial"));
		Assert.Equal(antes + 2, Intersticiales);
		De<BotonIntersNivel>("Intersticial").activarIntersticial = false;
		Engine.Tap(Buscar("Intersticial"));
		Assert.Equal(antes + 2, Intersticiales);
	}

	[Fact]
	public void AtrasCargaSuEscenaSoloEnAndroid()
	{
		JugarNivel1();
		// Off Android, Escape is ignored during play; on Android it loads the menu without
		// quitting.
		Application.platform = RuntimePlatform.LinuxEditor;
		Engine.ReleaseKey(KeyCode.Escape);
		Engine.Frame();
		Assert.Equal("escena1", Engine.LoadedScene);

		Application.platform = RuntimePlatform.Android;
		Engine.ReleaseKey(KeyCode.Escape);
		Engine.Frame();
		Assert.Equal("menu", Engine.LoadedScene);
		Assert.False(Engine.QuitRequested);
	}

	[Fact]
	public void SalirCierraElJuego()
	{
		Arrancar();
		Engine.Tap(Buscar("Salir"));
		Assert.True(Engine.QuitRequested);
	}

	[Fact]
	public void AtrasEnElMenuSale()
	{
		Arrancar();
		Engine.ReleaseKey(KeyCode.Escape);
		Engine.Frame();
		Assert.True(Engine.QuitRequested);
	}

	[Fact]
	public void MuteCallaYOscureceElIconoYSeRecuerdaAlVolver()
	{
		Arrancar();
		// The material is read once; the tap recolours it in place, so this same reference turns
		// black.
		Material icono = De<SpriteRenderer>("Mute").material;
		Engine.Tap(Buscar("Mute"));
		Assert.True(AudioListener.pause);
		Assert.Equal(Color.black, icono.color);
		// The saved key holds 1 for muted and 0 for sound on, and a restart reads it back.
		Assert.Equal(1, PlayerPrefs.GetInt("x"));

		// Reiniciar resets the engine but keeps the data folder, so the saved mute reapplies on
		// the next start.
		Reiniciar();
		Arrancar();
		Assert.Equal(Color.black, De<SpriteRenderer>("Mute").material.color);
		Assert.True(AudioListener.pause);
		Engine.Tap(Buscar("Mute"));
		Assert.False(AudioListener.pause);
		Assert.Equal(Color.white, De<SpriteRenderer>("Mute").material.color);
		Assert.Equal(0, PlayerPrefs.GetInt("x"));
	}
}
