/*
 * Compares the two players' end-of-match scores. When enabled, it copies both current scores from
 * PuntuacionM into two labels and, if EstadoJuego exists, both stored records into two more
 * labels. Every frame after that, it parses the score labels again, shows the higher one in red
 * and activates the star of the player who leads.
 */
using UnityEngine;

public class ActValorGameOverM : MonoBehaviour {
	
	public TextMesh totalPieza;
	public TextMesh record;
	
	public TextMesh totalPieza2;
	public TextMesh record2;
	
	public GameObject Star1;
	public GameObject Star2;
	
	public PuntuacionM puntuacionM;
	

	// Use this for initialization
	void Start () {
		
		 
	}
	
	// Update is called once per frame
	void Update () {

		// int.Parse throws unless the label holds a plain integer. OnEnable fills the labels
		// before the first Update, so they hold scores by then. On a tie, both labels turn white
		// and the stars keep their last state.
		if((int.Parse(totalPieza.text))==(int.Parse(totalPieza2.text)))
		{
			totalPieza.color=Color.white;
			totalPieza2.color=Color.white;
		}
		
	
		// For example, 12 against 7 makes the first label red and shows Star1. 7 against 12 does
		// the opposite.
		if((int.Parse(totalPieza.text))>(int.Parse(totalPieza2.text)))
		{totalPieza.color=Color.red;
		totalPieza2.color=Color.white;
		Star1.SetActive(true);
		Star2.SetActive(false);
		}
		else 
		if ((int.Parse(totalPieza.text))<(int.Parse(totalPieza2.text))) 
		{totalPieza.color=Color.white;
		totalPieza2.color=Color.red;
		Star1.SetActive(false);
		Star2.SetActive(true);}
		
	}
	
	void OnEnable()
	{
		// The PuntuacionM properties decode the stored values, so these are the real scores.
		totalPieza.text = puntuacionM.puntuacionM.ToString();
		
		totalPieza2.text = puntuacionM.puntuacionM2.ToString();
		
		
		
		
		// Without an EstadoJuego instance, the record labels keep whatever text they had.
		if (EstadoJuego.estadojuego != null)
			record.text = EstadoJuego.estadojuego.puntuacionMaximaM.ToString();
		
		
		if (EstadoJuego.estadojuego != null)
			record2.text = EstadoJuego.estadojuego.puntuacionMaximaM2.ToString();
	}
}
