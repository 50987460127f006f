using UnityEngine;
using Xunit;

public class EstadoJuegoTests : Prueba
{
	// Ends the round of level 1 as LineHealth does on the tenth rescue.
	static void Rescatar(int rehenes)
	{
		for (int i = 0; i < rehenes; i++)
			Engine.Touch((GameObject)Object.Instantiate(De<ZombieGen>("ZombieGen").obj[3]), Buscar("Zrescue"));
	}

	[Fact]
	public void AlAcabarSeGuardaSoloUnaPuntuacionMayor()
	{
		JugarNivel1();
		Engine.Tap(Aparecer("Enemy"));
		int primera = De<Puntuacion>("Puntuacion").puntuacion;
		Rescatar(10);
		Assert.Equal(primera, EstadoJuego.estadojuego.puntuacionMaxima);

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
