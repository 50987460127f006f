using UnityEngine;

public class BackAndroid : MonoBehaviour {
	public string nombreEscenaCargar="escena1";

	// Use this for initialization
	void Start()
	{

	}
	
	// Update is called once per frame
	void Update()
	{
		// Escape is handled only on Android, so in the editor or on other platforms this does
		// nothing.
		if (Application.platform == RuntimePlatform.Android)
	{
		if (Input.GetKeyUp(KeyCode.Escape))

		{						
				// "Exit" is no scene: it quits instead of loading.
				if(nombreEscenaCargar != "Exit") Application.LoadLevel  (nombreEscenaCargar);
			
			if(nombreEscenaCargar == "Exit"){
			
		
				Application.Quit();
				
			}
                return;
		} 



	} 
	}
}
