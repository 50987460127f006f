/*
 * Builds each scene's objects by name. Preparar gives the Engine the build order and Construir,
 * and Construir runs Splash, Menu or Nivel1 for the name it gets. Those builders share helpers:
 * Objeto makes and parents plain objects; Texto, Boton, Personaje and Popup add the components
 * each kind needs; Asignar fills public fields by reflection where the field name is computed.
 * Preparar has to run before the first scene load, and an object must exist before another
 * component's field can point at it.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The host's part: builds, from the game's own scripts, the objects that Unity's scenes and
/// prefabs would hold, with the values their inspectors would set. Sprites and clips are blank
/// placeholders. No game logic lives here: what the game does, its scripts do.
/// </summary>
public static class Escenas
{
	// The build settings: index 0 is the splash, 1 the menu (SplashScreen loads it by index).
	public static readonly string[] Orden = { "splash", "menu", "escena1" };
	/// <summary>
	/// The grey given to the labels of levels that are still locked in Menu.
	/// </summary>
	public static readonly Color Bloqueado = new Color(0.5f, 0.5f, 0.5f, 1f);

	public static void Preparar()
	{
		// Splash has to be index 0 and menu index 1 in Orden, since the splash loads the menu by
		// index.
		Engine.BuildScenes = Orden;
		Engine.SceneBuilder = Construir;
	}

	/// <summary>
	/// Each name is tested on its own, so a name outside Orden builds nothing and leaves the scene
	/// empty.
	/// </summary>
	public static void Construir(string escena)
	{
		if (escena == "splash") Splash();
		if (escena == "menu") Menu();
		if (escena == "escena1") Nivel1();
	}

	public static void Splash()
	{
		Camara();
		GameObject splash = Objeto("SplashScreen");
		splash.AddComponent<SplashScreen>();
		// EstadoJuego shares the splash object and keeps itself across loads, so the saved scores
		// are read once, at the splash.
		splash.AddComponent<EstadoJuego>();
	}

	public static void Menu()
	{
		Camara();
		DesbNivel desbNivel = Objeto("Niveles").AddComponent<DesbNivel>();
		for (int i = 1; i <= 16; i++)
		{
			// Fields and texts come from i: i = 3 gives field nivel3 and text "3", while i = 16
			// gives field and text Final, which is 15 numbered levels plus Final.
			string campo = i < 16 ? "nivel" + i : "Final";
			TextMesh nivel = Texto(campo, i < 16 ? i.ToString() : "Final", desbNivel.transform);
			// Only level 1 is open in the scene; DesbNivel opens the others.
			nivel.color = i == 1 ? Color.white : Bloqueado;
			// Only level 1's collider is enabled, so only it can be tapped, and MostrarMenu reads
			// this flag to print open or locked.
			nivel.gameObject.AddComponent<BoxCollider2D>().enabled = i == 1;
			// DesbNivel needs a public field with this exact name: if GetField finds none it
			// returns null, and SetValue then throws NullReferenceException.
			Asignar(desbNivel, campo, nivel);
		}
		// desbNivel.nivel1 is filled by Asignar in the loop above, so this has to come after it.
		BotonCargarEscena nivel1 = desbNivel.nivel1.gameObject.AddComponent<BotonCargarEscena>();
		nivel1.nombreEscenaCargar = "escena1";
		nivel1.activarIntersticial = true;
		desbNivel.nivel1.gameObject.AddComponent<AudioSource>().clip = Clip("click", 0.5f);

		ActValorScore estrellas = Objeto("Estrellas").AddComponent<ActValorScore>();
		// Three stars per level for levels 1 to 15: level i owns star 3i-2 to 3i, so level 2 has
		// star4, star5 and star6. Each starts inactive.
		for (int i = 1; i <= 45; i++)
		{
			GameObject estrella = Objeto("star" + i, estrellas.transform);
			estrella.SetActive(false);
			Asignar(estrellas, "star" + i, estrella);
		}

		Mute mute = Boton<Mute>("Mute");
		mute.mute = mute.gameObject;
		Boton<Link>("Link").Enlace = "https://example.com/";
		Share share = Boton<Share>("Share");
		share.title = "Compartir";
		share.content = "Juega conmigo";
		Boton<BotonAutenticar>("Autenticar");
		Boton<BotonMarcador>("Marcador");
		Boton<BotonTrofeos>("Trofeos");
		Boton<BotonIntersNivel>("Intersticial").activarIntersticial = true;
		Boton<BotonCargarSalir>("Salir");
		Objeto("Back").AddComponent<BackAndroid>().nombreEscenaCargar = "Exit";
	}

	public static void Nivel1()
	{
		Camara();
		// The popup prefabs are registered when the level is built, before any of its scripts ask
		// Resources for them.
		RegistrarPrefabs();
		Salvados salvados = Objeto("Camara").AddComponent<Salvados>();
		salvados.Hsalvados = Texto("Salvados", "0", salvados.transform);
		Puntuacion puntuacion = Objeto("Puntuacion").AddComponent<Puntuacion>();
		puntuacion.marcador = Texto("Marcador", "0", puntuacion.transform);

		GameObject sangre = Engine.Prefab("Sangre");
		sangre.AddComponent<SpriteRenderer>();
		sangre.AddComponent<ZBlood>().velocidad = 1f;
		// Program finds zombies by the Enemy tag and hostages by the Host tag.
		GameObject zombie = Personaje("Zombie", "Enemy");
		ZItems zItems = zombie.AddComponent<ZItems>();
		zItems.sangre = sangre;
		zItems.dañoSprite = new Sprite();
		zItems.CrossLine = new Sprite();
		zItems.red = zItems.alpha = 1f;
		zItems.puntosGanados = zItems.PuntosP = 15;
		GameObject rehen = Personaje("Rehen", "Host");
		GameObject generador = Objeto("ZombieGen");
		// With the zombie listed three times and the hostage once, a uniform pick such as
		// Random.Range(0, obj.Length) in the numbered ZombieGen scripts gives a zombie three times
		// in four.
		generador.AddComponent<ZombieGen>().obj = new[] { zombie, zombie, zombie, rehen };

		GameObject intro = Objeto("Intro");
		intro.AddComponent<BoxCollider2D>();
		intro.AddComponent<Comenzar>().Intro = intro;

		GameObject explosion = Objeto("Explosion");
		explosion.tag = "grana";
		explosion.AddComponent<ParticleSystem>();
		GameObject grana = Objeto("Grana");
		grana.AddComponent<BoxCollider2D>();
		ZGranade zGranade = grana.AddComponent<ZGranade>();
		zGranade.dañoSprite = new Sprite();
		zGranade.puntosGanados = 20;
		// The grenade starts inactive, so GameObject.Find misses it until something turns it on.
		grana.SetActive(false);

		GameObject gameOver = Objeto("CamaraGameOver");
		ActValorGameOver actValor = gameOver.AddComponent<ActValorGameOver>();
		actValor.totalPieza = Texto("Total", "0", gameOver.transform);
		actValor.record = Texto("Record", "0", gameOver.transform);
		actValor.puntuacion = puntuacion;
		actValor.StarY = Estrella("StarY", gameOver.transform);
		actValor.StarY1 = Estrella("StarY1", gameOver.transform);
		actValor.StarY2 = Estrella("StarY2", gameOver.transform);
		gameOver.AddComponent<ActValorEnd>();
		// The game over screen and the banner start inactive and are handed to LineHealth, which
		// keeps references to them.
		gameOver.SetActive(false);
		GameObject banner = Objeto("Banner");
		banner.SetActive(false);

		GameObject rescate = Objeto("Zrescue");
		rescate.AddComponent<BoxCollider2D>();
		LineHealth lineHealth = rescate.AddComponent<LineHealth>();
		lineHealth.Gen1 = generador;
		lineHealth.Grana = grana;
		lineHealth.camaraGameOver = gameOver;
		lineHealth.Banner = banner;
		Objeto("Zbio").AddComponent<BoxCollider2D>();
		Objeto("Back").AddComponent<BackAndroid>().nombreEscenaCargar = "menu";
	}

	// The prefabs that scripts load by path from Resources.
	public static void RegistrarPrefabs()
	{
		Engine.AddResource("Prefabs/TextOnSpot", Popup<TextOnSpotScript>("TextOnSpot"));
		Engine.AddResource("Prefabs/TextOnSpot2", Popup<TextOnSpotScript2>("TextOnSpot2"));
		Engine.AddResource("Prefabs/TextOnSpot3", Popup<TextOnSpotScript3>("TextOnSpot3"));
	}

	public static GameObject Objeto(string nombre, Transform padre = null)
	{
		GameObject objeto = new GameObject(nombre);
		// SetParent keeps the world position, and a child of a prefab is also made a prefab.
		if (padre != null) objeto.transform.SetParent(padre);
		return objeto;
	}

	public static TextMesh Texto(string nombre, string texto, Transform padre)
	{
		TextMesh textMesh = Objeto(nombre, padre).AddComponent<TextMesh>();
		textMesh.text = texto;
		return textMesh;
	}

	/// <summary>
	/// Length in samples is seconds times 44100, cut to an int: 0.5 s gives 22050 samples, in mono,
	/// not streamed.
	/// </summary>
	public static AudioClip Clip(string nombre, float segundos) => AudioClip.Create(nombre, (int)(segundos * 44100), 1, 44100, false);

	// A character prefab: tagged, with the sprite, body, animation and collider that scripts use.
	public static GameObject Personaje(string nombre, string tag)
	{
		GameObject personaje = Engine.Prefab(nombre);
		personaje.tag = tag;
		personaje.AddComponent<SpriteRenderer>();
		personaje.AddComponent<Rigidbody2D>();
		personaje.AddComponent<Animator>();
		personaje.AddComponent<BoxCollider2D>();
		return personaje;
	}

	// Sets a field by name, as Unity's scene files do.
	public static void Asignar(object componente, string campo, object valor) => componente.GetType().GetField(campo).SetValue(componente, valor);

	public static void Camara()
	{
		GameObject camara = Objeto("Main Camera");
		camara.tag = "MainCamera";
		camara.AddComponent<Camera>();
		// Ten units back on z, so objects at z 0 lie in front of the camera.
		camara.transform.position = new Vector3(0f, 0f, -10f);
	}

	static GameObject Estrella(string nombre, Transform padre)
	{
		GameObject estrella = Objeto(nombre, padre);
		// Stars start hidden; the game over count is the number that GameObject.Find can still
		// reach.
		estrella.SetActive(false);
		return estrella;
	}

	static T Boton<T>(string nombre) where T : Component
	{
		GameObject boton = Objeto(nombre);
		boton.AddComponent<SpriteRenderer>();
		boton.AddComponent<BoxCollider2D>();
		// Every button gets a sprite renderer and a 2D collider, so it can be drawn and tapped,
		// before T is added.
		return boton.AddComponent<T>();
	}

	public static GameObject Popup<T>(string nombre) where T : Component
	{
		GameObject popup = Engine.Prefab(nombre);
		T script = popup.AddComponent<T>();
		// T needs public fields named Speed and DestroyAfter, or Asignar throws.
		Asignar(script, "Speed", 1f);
		Asignar(script, "DestroyAfter", 1f);
		Objeto("Text", popup.transform).AddComponent<Text>();
		return popup;
	}
}
