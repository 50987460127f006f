/*
 * Shows which levels are open, based on the saved best scores, each time the object is enabled. It
 * reads the shared EstadoJuego.estadojuego instance. A best score above zero on a level turns its
 * label yellow, and makes the next label white with its BoxCollider2D switched on so it can be
 * clicked. Final follows level 15. Nothing is locked again here; levels with no score keep
 * whatever look and collider state the scene gave them.
 */
using UnityEngine;

public class DesbNivel : MonoBehaviour {

    /// <summary>
    /// Labels for levels 1 to 15 in order; every one but nivel1, plus Final, must carry a
    /// BoxCollider2D.
    /// </summary>
    public TextMesh nivel1;
    public TextMesh nivel2;
    public TextMesh nivel3;
    public TextMesh nivel4;
    public TextMesh nivel5;
    public TextMesh nivel6;
    public TextMesh nivel7;
    public TextMesh nivel8;
    public TextMesh nivel9;
    public TextMesh nivel10;
    public TextMesh nivel11;
    public TextMesh nivel12;
    public TextMesh nivel13;
    public TextMesh nivel14;
    public TextMesh nivel15;
    public TextMesh Final;
	void Start () {
	
	}
	
	
	void Update () {
	
	}

    /// <summary>
    /// Runs on every enable, not once in Start, so returning to this menu shows scores saved since.
    /// </summary>
    void OnEnable()
    {
        // Without the shared state instance nothing changes and every label keeps its scene colour
        // and collider.
        if (EstadoJuego.estadojuego != null)
        {
            // Example: puntuacionMaxima = 120 and puntuacionMaxima2 = 0 leave level 1 yellow,
            // level 2 white and clickable, and levels 3 onward untouched.
            if (EstadoJuego.estadojuego.puntuacionMaxima > 0)
            {
                nivel1.color = Color.yellow;
                nivel2.color = Color.white;
                // Requires a BoxCollider2D on the label; if GetComponent finds none it returns
                // null and this access throws, ending the method before later levels.
                nivel2.GetComponent<BoxCollider2D>().enabled = true;
            }
            // Blocks are independent: a score here unlocks level 3 even if level 1 has none, and a
            // later yellow overrides the white set by an earlier block.
            if (EstadoJuego.estadojuego.puntuacionMaxima2 > 0)
            {
                nivel2.color = Color.yellow;
                nivel3.color = Color.white;
                nivel3.GetComponent<BoxCollider2D>().enabled = true;
            }
            if (EstadoJuego.estadojuego.puntuacionMaxima3 > 0)
            {
                nivel3.color = Color.yellow;
                nivel4.color = Color.white;
                nivel4.GetComponent<BoxCollider2D>().enabled = true;
            }
            if (EstadoJuego.estadojuego.puntuacionMaxima4 > 0)
            {
                nivel4.color = Color.yellow;
                nivel5.color = Color.white;
                nivel5.GetComponent<BoxCollider2D>().enabled = true;
            }
            if (EstadoJuego.estadojuego.puntuacionMaxima5 > 0)
            {
                nivel5.color = Color.yellow;
                nivel6.color = Color.white;
                nivel6.GetComponent<BoxCollider2D>().enabled = true;
            }
            if (EstadoJuego.estadojuego.puntuacionMaxima6 > 0)
            {
                nivel6.color = Color.yellow;
                nivel7.color = Color.white;
                nivel7.GetComponent<BoxCollider2D>().enabled = true;
            }
            if (EstadoJuego.estadojuego.puntuacionMaxima7 > 0)
            {
                nivel7.color = Color.yellow;
                nivel8.color = Color.white;
                nivel8.GetComponent<BoxCollider2D>().enabled = true;
            }
            if (EstadoJuego.estadojuego.puntuacionMaxima8 > 0)
            {
                nivel8.color = Color.yellow;
                nivel9.color = Color.white;
                nivel9.GetComponent<BoxCollider2D>().enabled = true;
            }
            if (EstadoJuego.estadojuego.puntuacionMaxima9 > 0)
            {
                nivel9.color = Color.yellow;
                nivel10.color = Color.white;
                nivel10.GetComponent<BoxCollider2D>().enabled = true;
            }
            if (EstadoJuego.estadojuego.puntuacionMaxima10 > 0)
            {
                nivel10.color = Color.yellow;
                nivel11.color = Color.white;
                nivel11.GetComponent<BoxCollider2D>().enabled = true;
            }
            if (EstadoJuego.estadojuego.puntuacionMaxima11 > 0)
            {
                nivel11.color = Color.yellow;
                nivel12.color = Color.white;
                nivel12.GetComponent<BoxCollider2D>().enabled = true;
            }
            if (EstadoJuego.estadojuego.puntuacionMaxima12 > 0)
            {
                nivel12.color = Color.yellow;
                nivel13.color = Color.white;
                nivel13.GetComponent<BoxCollider2D>().enabled = true;
            }
            if (EstadoJuego.estadojuego.puntuacionMaxima13 > 0)
            {
                nivel13.color = Color.yellow;
                nivel14.color = Color.white;
                nivel14.GetComponent<BoxCollider2D>().enabled = true;
            }
            if (EstadoJuego.estadojuego.puntuacionMaxima14 > 0)
            {
                nivel14.color = Color.yellow;
                nivel15.color = Color.white;
                nivel15.GetComponent<BoxCollider2D>().enabled = true;
            }
            // Last link of the chain: a score on level 15 turns it yellow and opens Final.
            if (EstadoJuego.estadojuego.puntuacionMaxima15 > 0)
            {
                nivel15.color = Color.yellow;
                Final.color = Color.white;
                Final.GetComponent<BoxCollider2D>().enabled = true;
            }
        }

    }
}
