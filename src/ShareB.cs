using UnityEngine;

public class ShareB : MonoBehaviour {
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
		
		// A space and the stored best score are appended, so "My score" and 120 give "My score
		// 120". EstadoJuego.estadojuego must exist at click time.
		CallShare(title, string.Empty, content + " " + EstadoJuego.estadojuego.puntuacionMaximaB);
	}
	
	
	//takes care of the share intents
	public static void CallShare(string handline,string subject,string text)
	{
		
		sharePluginClass.CallStatic("share",handline,subject,text);
		
	}
	
}
