using UnityEngine;

public class Puntuacion3 : MonoBehaviour
{
  int key3;
  int _puntuacion3;
  public TextMesh marcador;
  
  //Comprobar el valor de puntuación mediante la key, por si la han hackeado
  public int puntuacion3
  {
    get
    {
      // The stored value is XOR-masked, and XOR with the same key restores it.
      return _puntuacion3 ^ key3;
    }
    set
    {
      // Every write picks a fresh key. For example, value 5 with key 12 is stored as 9, and 9 ^ 12
      // gives 5 back.
      key3 = Random.Range(0, int.MaxValue);
      _puntuacion3 = value ^ key3;
    }
  }
  void Start()
  {
    //Definimos los observer para actualizar puntos y guardar la puntuación máxima al acabar la partida

    NotificationCenter.DefaultCenter().AddObserver(this, "incrementarPuntos3");
    NotificationCenter.DefaultCenter().AddObserver(this, "AcabaPartida3");
    ActualizarMarcador();
  }

  void incrementarPuntos3(Notification notificacion)
  {
    //Actualizamos la puntuación cogiendo los puntos ganados y madamos a actualizar el marcador
    int puntosGanados = (int)notificacion.data;
    // data must be a boxed int, or the cast throws.
    puntuacion3 += puntosGanados;
    if (puntuacion3 >= 0)
    {
        ActualizarMarcador();

    }
    else if (puntuacion3 < 0)
    {
        // A total below zero is reset to 0.
        puntuacion3 = 0;
        ActualizarMarcador();
    }
  }

  void AcabaPartida3(Notification notificacion)
  {
    // Only a strictly higher score is saved. EstadoJuego.estadojuego must exist here.
    if (puntuacion3 > EstadoJuego.estadojuego.puntuacionMaxima3)
    {
      EstadoJuego.estadojuego.puntuacionMaxima3 = puntuacion3;
      EstadoJuego.estadojuego.Guardar();
    }
  }

  void ActualizarMarcador()
  {
    marcador.text = puntuacion3.ToString();
  }

  void Update()
  {

}
}
