/*
 * Checks that tapping a spawned enemy adds 15 to Puntuacion's score and its Marcador text. After
 * the level reloads, the old Puntuacion compares equal to null and the new one gets the points.
 */
using UnityEngine;
using Xunit;

public class MensajesTests : Prueba
{
	[Fact]
	public void TocarUnZombieSumaSusPuntosAlMarcador()
	{
		JugarNivel1();
		GameObject zombie = Aparecer("Enemy");
		Engine.Tap(zombie);
		Assert.Equal(15, De<Puntuacion>("Puntuacion").puntuacion);
		Assert.Equal("15", Texto("Marcador"));
	}

	[Fact]
	public void UnObservadorDestruidoNoRecibeNada()
	{
		JugarNivel1();
		Puntuacion anterior = De<Puntuacion>("Puntuacion");
		// The level is loaded again: the first Puntuacion is gone, its registration stays.
		Engine.Load("escena1");
		Engine.Frame();
		Engine.Tap(Buscar("Intro"));
		Engine.Tap(Aparecer("Enemy"));
		Assert.True(anterior == null);
		Assert.Equal(15, De<Puntuacion>("Puntuacion").puntuacion);
	}
}
