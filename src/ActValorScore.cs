/*
 * When the object is enabled, this reads fifteen stored best-score fields from the shared
 * EstadoJuego.estadojuego instance. Each field gets three stars from the 45 star objects, in
 * order. Each field has three rising thresholds, and every threshold it meets turns on one more
 * star. Stars are only ever switched on here, so any star already active stays lit whatever the
 * scores are.
 */
using UnityEngine;

public class ActValorScore : MonoBehaviour
{ 
	/// <summary>
	/// These are scene references filled in the Inspector, three per score field: star1 to star3
	/// belong to puntuacionMaxima, star4 to star6 to puntuacionMaxima2, and so on up to star43 to
	/// star45 for puntuacionMaxima15.
	/// </summary>
	public GameObject star1;
	public GameObject star2;
	public GameObject star3;
	public GameObject star4;
	public GameObject star5;
	public GameObject star6;
	public GameObject star7;
	public GameObject star8;
	public GameObject star9;
	public GameObject star10;
	public GameObject star11;
	public GameObject star12;
	public GameObject star13;
	public GameObject star14;
	public GameObject star15;
	public GameObject star16;
	public GameObject star17;
	public GameObject star18;
	public GameObject star19;
	public GameObject star20;
	public GameObject star21;
	public GameObject star22;
	public GameObject star23;
	public GameObject star24;
	public GameObject star25;
	public GameObject star26;
	public GameObject star27;
	public GameObject star28;
	public GameObject star29;
	public GameObject star30;
	public GameObject star31;
	public GameObject star32;
	public GameObject star33;
	public GameObject star34;
	public GameObject star35;
	public GameObject star36;
	public GameObject star37;
	public GameObject star38;
	public GameObject star39;
	public GameObject star40;
	public GameObject star41;
	public GameObject star42;
	public GameObject star43;
	public GameObject star44;
	public GameObject star45;

	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	/// <summary>
	/// This runs each time the object is enabled, so reopening the screen recomputes the stars from
	/// the current saved scores.
	/// </summary>
	void OnEnable() 
	{
		// If no EstadoJuego instance exists yet, no star is changed.
		if (EstadoJuego.estadojuego != null) {

			// A score of 180, 210 or 240 gives one, two or three stars. For example, 225 passes
			// the first two checks, so star1 and star2 end up active.
			if (EstadoJuego.estadojuego.puntuacionMaxima >= 180) {
				star1.SetActive (true);
			} 

			if (EstadoJuego.estadojuego.puntuacionMaxima >= 210) {
				star1.SetActive (true);
				star2.SetActive (true);
			} 

			if (EstadoJuego.estadojuego.puntuacionMaxima >= 240) {
				star1.SetActive (true);
				star2.SetActive (true);
				star3.SetActive (true);
			} 


			// The steps here are 150, 170 and 180. A score of 175 lights star4 and star5.
			if (EstadoJuego.estadojuego.puntuacionMaxima2 >= 150) {
				star4.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima2 >= 170) {
				star4.SetActive (true);
				star5.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima2 >= 180) {
				star4.SetActive (true);
				star5.SetActive (true);
				star6.SetActive (true);
			} 




			// The steps here are 100, 130 and 150. A score of 99 lights none of star7 to star9.
			if (EstadoJuego.estadojuego.puntuacionMaxima3 >= 100) {
				star7.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima3 >= 130) {
				star7.SetActive (true);
				star8.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima3 >= 150) {
				star7.SetActive (true);
				star8.SetActive (true);
				star9.SetActive (true);
			} 


			// The steps here are 200, 230 and 250, for star10 to star12.
			if (EstadoJuego.estadojuego.puntuacionMaxima4 >= 200) {
				star10.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima4 >= 230) {
				star10.SetActive (true);
				star11.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima4 >= 250) {
				star10.SetActive (true);
				star11.SetActive (true);
				star12.SetActive (true);
			} 




			// The steps here are 140, 160 and 180. A score of 160 exactly lights star13 and
			// star14, because each test uses >=.
			if (EstadoJuego.estadojuego.puntuacionMaxima5 >= 140) {
				star13.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima5 >= 160) {
				star13.SetActive (true);
				star14.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima5 >= 180) {
				star13.SetActive (true);
				star14.SetActive (true);
				star15.SetActive (true);
			} 


			// The steps here are 250, 260 and 280, for star16 to star18.
			if (EstadoJuego.estadojuego.puntuacionMaxima6 >= 250) {
				star16.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima6 >= 260) {
				star16.SetActive (true);
				star17.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima6 >= 280) {
				star16.SetActive (true);
				star17.SetActive (true);
				star18.SetActive (true);
			} 



			// The steps here are 400, 420 and 430, for star19 to star21.
			if (EstadoJuego.estadojuego.puntuacionMaxima7 >= 400) {
				star19.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima7 >= 420) {
				star19.SetActive (true);
				star20.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima7 >= 430) {
				star19.SetActive (true);
				star20.SetActive (true);
				star21.SetActive (true);
			} 


			// The steps here are 430, 450 and 460. A score of 455 lights star22 and star23.
			if (EstadoJuego.estadojuego.puntuacionMaxima8 >= 430) {
				star22.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima8 >= 450) {
				star22.SetActive (true);
				star23.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima8 >= 460) {
				star22.SetActive (true);
				star23.SetActive (true);
				star24.SetActive (true);
			} 


			// The steps here are 430, 450 and 470, for star25 to star27.
			if (EstadoJuego.estadojuego.puntuacionMaxima9 >= 430) {
				star25.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima9 >= 450) {
				star25.SetActive (true);
				star26.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima9 >= 470) {
				star25.SetActive (true);
				star26.SetActive (true);
				star27.SetActive (true);
			} 


			// The steps here are 700, 730 and 750, the highest set in this method.
			if (EstadoJuego.estadojuego.puntuacionMaxima10 >= 700) {
				star28.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima10 >= 730) {
				star28.SetActive (true);
				star29.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima10 >= 750) {
				star28.SetActive (true);
				star29.SetActive (true);
				star30.SetActive (true);
			} 


			// The steps here are 340, 350 and 370, for star31 to star33.
			if (EstadoJuego.estadojuego.puntuacionMaxima11 >= 340) {
				star31.SetActive (true);
			} 

			if (EstadoJuego.estadojuego.puntuacionMaxima11 >= 350) {
				star31.SetActive (true);
				star32.SetActive (true);
			} 

			if (EstadoJuego.estadojuego.puntuacionMaxima11 >= 370) {
				star31.SetActive (true);
				star32.SetActive (true);
				star33.SetActive (true);
			} 



			// The steps here are 430, 450 and 470, the same as puntuacionMaxima9, for star34 to
			// star36.
			if (EstadoJuego.estadojuego.puntuacionMaxima12 >= 430) {
				star34.SetActive (true);
			} 

			if (EstadoJuego.estadojuego.puntuacionMaxima12 >= 450) {
				star34.SetActive (true);
				star35.SetActive (true);
			} 

			if (EstadoJuego.estadojuego.puntuacionMaxima12 >= 470) {
				star34.SetActive (true);
				star35.SetActive (true);
				star36.SetActive (true);
			} 


			// The steps here are 500, 550 and 600, for star37 to star39.
			if (EstadoJuego.estadojuego.puntuacionMaxima13 >= 500) {
				star37.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima13 >= 550) {
				star37.SetActive (true);
				star38.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima13 >= 600) {
				star37.SetActive (true);
				star38.SetActive (true);
				star39.SetActive (true);
			} 


			// The steps here are 500, 550 and 600 again, for star40 to star42.
			if (EstadoJuego.estadojuego.puntuacionMaxima14 >= 500) {
				star40.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima14 >= 550) {
				star40.SetActive (true);
				star41.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima14 >= 600) {
				star40.SetActive (true);
				star41.SetActive (true);
				star42.SetActive (true);
			} 


			// The steps here are 500, 550 and 600 for the last group, star43 to star45. A score of
			// 580 lights two of them.
			if (EstadoJuego.estadojuego.puntuacionMaxima15 >= 500) {
				star43.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima15 >= 550) {
				star43.SetActive (true);
				star44.SetActive (true);
			} 
			
			if (EstadoJuego.estadojuego.puntuacionMaxima15 >= 600) {
				star43.SetActive (true);
				star44.SetActive (true);
				star45.SetActive (true);
			} 
		}
	}
}
