using System.Linq;
using UnityEngine;
using Xunit;

public class NivelesTests : Prueba
{
	// Each level's parts meet: its start makes its spawner spawn, its zombie scores on its keeper,
	// its hostage costs points and a life, and the end of its round (on the line of lives, or on
	// the rescue line) saves the best score that its game-over screen shows with its stars or
	// medal.
	[Theory]
	[InlineData("", "rescate", 230, "2")]
	[InlineData("2", "vidas", 180, "3")]
	[InlineData("3", "vidas", 140, "2")]
	[InlineData("4", "vidas", 250, "3")]
	[InlineData("5", "vidas", 150, "1")]
	[InlineData("6", "vidas", 280, "3")]
	[InlineData("7", "vidas", 425, "2")]
	[InlineData("8", "vidas", 460, "3")]
	[InlineData("9", "vidas", 460, "2")]
	[InlineData("10", "vidas", 750, "3")]
	[InlineData("11", "vidas", 345, "1")]
	[InlineData("12", "vidas", 470, "3")]
	[InlineData("13", "vidas", 599, "2")]
	[InlineData("14", "vidas", 600, "3")]
	[InlineData("15", "vidas", 550, "2")]
	[InlineData("B", "vidas", 750, "MedallaOro")]
	[InlineData("M", "rescate", 40, "")]
	[InlineData("M2", "vidas", 40, "")]
	[InlineData("S", "vidas", 40, "")]
	[InlineData("S", "rescate", 40, "")]
	public void LasPartesDeCadaNivelSeEncuentran(string k, string fin, int puntos, string premio)
	{
		Nivel nivel = new Nivel(k);
		bool rehenes = nivel.lineBio != null && k != "S";
		Escenas.Asignar(nivel.zombie.GetComponents<MonoBehaviour>()[0], "puntosGanados", puntos + (rehenes ? 10 : 0));
		Engine.Frame();
		Engine.Tap(nivel.intro);
		GameObject zombie = GameObject.FindGameObjectWithTag(nivel.tagEnemigo);
		Assert.NotNull(zombie);
		Engine.Tap(zombie);
		Assert.Equal(puntos + (rehenes ? 10 : 0), nivel.Puntos);

		if (rehenes)
		{
			Engine.Tap(nivel.Nuevo(nivel.rehen));
			Assert.Equal(puntos, nivel.Puntos);
			Assert.Equal(2, nivel.Vidas);
		}

		if (fin == "vidas")
			while (nivel.Vidas > 0) Engine.Touch(nivel.Nuevo(nivel.zombie), nivel.zbio);
		else
			for (int i = 0; i < 10; i++) Engine.Touch(nivel.Nuevo(nivel.rehen), nivel.rescate);
		Engine.Run(2f);

		Assert.Equal(puntos, nivel.Maxima);
		Assert.True(nivel.pantalla.activeSelf);
		Assert.Equal(puntos.ToString(), nivel.Texto(nivel.campoTotal));
		Assert.Equal(puntos.ToString(), nivel.Texto(nivel.campoRecord));
		if (premio.StartsWith("Medalla"))
			Assert.Equal(new[] { premio }, new[] { "MedallaBronce", "MedallaPlata", "MedallaOro", "MedallaPlatino", "MedallaDiamante", "MedallaSuper" }.Where(nivel.Activo));
		else if (premio != "")
			Assert.Equal(int.Parse(premio), new[] { "StarY", "StarY1", "StarY2" }.Count(nivel.Activo));
	}
}
