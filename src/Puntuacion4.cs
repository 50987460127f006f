using UnityEngine;

public class Puntuacion4 : MonoBehaviour
{
  int key4;
  int _puntuacion4;
  public TextMesh marcador;
  
  //Comprobar el valor de puntuación mediante la key, por si la han hackeado
  public int puntuacion4
  {
    get
    {
      // The stored value is XOR-masked, and XOR with the same key restores it.
      return _puntuacion4 ^ key4;
    }
    set
    {
      // Every write picks a fresh key. For example, value 5 with key 12 is stored as 9, and 9 ^ 12
      // gives 5 back.
      key4 = Random.Range(0, int.MaxValue);
      _puntuacion4 = value ^ key4;
    }
  }
  void Start()
  {
    //Definimos los observer para actualizar puntos y guardar la puntuación máxima al acabar la partida
    NotificationCenter.DefaultCenter().AddObserver(this, "incrementarPuntos4");
    NotificationCenter.DefaultCenter().AddObserver(this, "AcabaPartida4");
    ActualizarMarcador();
  }

  void incrementarPuntos4(Notification notificacion)
  {
    //Actualizamos la puntuación cogiendo los puntos ganados y madamos a actualizar el marcador
    int puntosGanados = (int)notificacion.data;
    // data must be a boxed int, or the cast throws.
    puntuacion4 += puntosGanados;
    if (puntuacion4 >= 0)
    {
        ActualizarMarcador();

    }
    else if (puntuacion4 < 0)
    {
        // A total below zero is reset to 0.
        puntuacion4 = 0;
        ActualizarMarcador();
    }
  }

  void AcabaPartida4(Notification notificacion)
  {
    // Only a strictly higher score is saved. EstadoJuego.estadojuego must exist here.
    if (puntuacion4 > EstadoJuego.estadojuego.puntuacionMaxima4)
    {
      EstadoJuego.estadojuego.puntuacionMaxima4 = puntuacion4;
      EstadoJuego.estadojuego.Guardar();
    }
  }

  void ActualizarMarcador()
  {
    marcador.text = puntuacion4.ToString();
  }

  void Update()
  {

}
}
