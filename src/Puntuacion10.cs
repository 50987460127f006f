/*
 * Keeps this round's score and shows it on a TextMesh. It adds the points carried by
 * incrementarPuntos10 notifications and, on AcabaPartida10, stores the score as the new best when
 * it is higher.
 */
using UnityEngine;

public class Puntuacion10 : MonoBehaviour {

    private int key10;
    private int _puntuacion10;

    public int puntuacion10 {
        // The field holds the score XORed with key10, and each set draws a fresh key. Because
        // reading XORs the same key back, 35 stored with key 6 becomes 37, and 37 ^ 6 gives 35
        // again.
        get { return _puntuacion10 ^ key10; }
        set { key10 = Random.Range(0, int.MaxValue); _puntuacion10 = value ^ key10; }
    }
    public TextMesh marcador;

    // Use this for initialization
    void Start()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "incrementarPuntos10");
        NotificationCenter.DefaultCenter().AddObserver(this, "AcabaPartida10");
        ActualizarMarcador();
    }

    void incrementarPuntos10(Notification notificacion)
    {
        int puntosGanados = (int)notificacion.data;
        puntuacion10 += puntosGanados;
        // The score never drops below zero: 5 plus −10 gives −5, which is reset to 0 before
        // display.
        if (puntuacion10>=0)
        {
            ActualizarMarcador();
        }
        else if (puntuacion10<0)
        {
            puntuacion10 = 0;
            ActualizarMarcador();
        }
    }

    void AcabaPartida10(Notification notificacion)
    {
        if (puntuacion10 > EstadoJuego.estadojuego.puntuacionMaxima10)
        {
            EstadoJuego.estadojuego.puntuacionMaxima10 = puntuacion10;
            EstadoJuego.estadojuego.Guardar();
        }

    }



    private void ActualizarMarcador()
    {
        marcador.text = puntuacion10.ToString();
    }

    // Update is called once per frame
    void Update()
    {

    }

}
