/*
 * Carries one NotificationCenter message: the posting component, the name observers register for,
 * and an optional payload that handlers cast, such as the int points used in score updates.
 */
using UnityEngine;

public class Notification 
{
    public Component sender;
    public string name;
    public object data;
	
    //-------------------------------------------------------------------
    // Methods
    //-------------------------------------------------------------------
    public Notification( Component aSender, string aName ) 
    {
     	this.sender = aSender;
    	this.name = aName;
		this.data = null;
    }
	
    public Notification( Component aSender, string aName, object aData) 
    {
        this.sender = aSender;
        this.name = aName;
        this.data = aData;
    }
}
