using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One message center for the whole game. PostNotification calls, on every component observing
/// the name, the method named like the notification, with the Notification as its argument.
/// </summary>
public class NotificationCenter
{
	private static NotificationCenter defaultCenter;
	private Dictionary<string, List<Component>> observadores = new Dictionary<string, List<Component>>();

	public static NotificationCenter DefaultCenter()
	{
		if (defaultCenter == null)
		{
			defaultCenter = new NotificationCenter();
		}
		return defaultCenter;
	}

	public void AddObserver(Component observador, string nombre)
	{
		if (!observadores.ContainsKey(nombre))
		{
			observadores[nombre] = new List<Component>();
		}
		observadores[nombre].Add(observador);
	}

	public void PostNotification(Component aSender, string aName)
	{
		PostNotification(aSender, aName, null);
	}

	public void PostNotification(Component aSender, string aName, object aData)
	{
		List<Component> lista;
		// A name that nobody observes is posted to nobody.
		if (!observadores.TryGetValue(aName, out lista))
		{
			return;
		}
		// The center outlives scenes: observers destroyed since they registered are dropped.
		lista.RemoveAll(observador => observador == null);
		Notification notificacion = new Notification(aSender, aName, aData);
		foreach (Component observador in lista.ToArray())
		{
			observador.SendMessage(aName, notificacion);
		}
	}
}
