using UnityEngine;

public class ShareS : MonoBehaviour {
	public string title;//in share popup dialog. this title is just a title of a dialog.
	public string content; // this is the actual content to share//like share text//or url etc...
	
	//declare the java class to instantiate the share plugin class
	private static AndroidJavaClass sharePluginClass;
	
	// Use this for initialization
	void Start () {
		
		//instantiate the java class
		sharePluginClass = new AndroidJavaClass("com.ari.tool.UnityAndroidTool");
		
		
	}
	
	void  OnMouseDown () { 
		       // A space and puntuacionMaximaS are appended after content, so "Best" and 85 give
		       // "Best 85". This needs EstadoJuego.estadojuego set when clicked.
		       CallShare(title, string.Empty, content + " " + EstadoJuego.estadojuego.puntuacionMaximaS); //abstracted the method to one single method..Now you can use this for anywhere in your scripts and manipulate title and content only.
	}
	
	
	//takes care of the share intents
	public static void CallShare(string handline,string subject,string text)
	{
		
		sharePluginClass.CallStatic("share",handline,subject,text);
		
	}
	
}
