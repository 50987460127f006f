/*
 * Checks the high score kept in EstadoJuego. A second run that taps no enemy leaves the first
 * run's maximum unchanged. A score saved with Guardar survives a reset: the menu then enables the
 * nivel2 collider and colours the nivel1 text yellow.
 */
using UnityEngine;
using Xunit;

public class EstadoJuegoTests : Prueba
{
	[Fact]
	public void AlAcabarSeGuardaSoloUnaPuntuacionMayor()
	{
		JugarNivel1();
		Engine.Tap(Aparecer("Enemy"));
		int primera = De<Puntuacion>("Puntuacion").puntuacion;
		Rescatar(10);
		Assert.Equal(primera, EstadoJuego.estadojuego.puntuacionMaxima);

		// The second run taps no enemy before its ten rescues, so the stored maximum must still
		// equal the first run's score.
		Engine.Load("escena1");
		Engine.Frame();
		Rescatar(10);
		Assert.Equal(primera, EstadoJuego.estadojuego.puntuacionMaxima);
	}

	[Fact]
	public void TrasReiniciarElMenuAbreElNivel2()
	{
		Arrancar();
		Assert.False(De<BoxCollider2D>("nivel2").enabled);
		EstadoJuego.estadojuego.puntuacionMaxima = 120;
		EstadoJuego.estadojuego.Guardar();

		Reiniciar();
		Arrancar();
		Assert.Equal(120, EstadoJuego.estadojuego.puntuacionMaxima);
		Assert.True(De<BoxCollider2D>("nivel2").enabled);
		Assert.Equal(Color.yellow, De<TextMesh>("nivel1").color);
	}
}
