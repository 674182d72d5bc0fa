using UnityEngine;



//If you want to update on key, do it in this class.

[System.Serializable]
public class Between : MonoBehaviour {

	//Set the GoTo variable to an integer for what level you want it to go to
	public int GoTo;
	
	/// <summary>
	/// Pressing s loads the scene whose build index is GoTo, so that index must be in the build
	/// settings.
	/// </summary>
	public Between(){}

	public virtual void  Update (){
	
			//here we have it set to the key code of the button you would like it to be 
	         if (Input.GetKeyDown("s")) {
				 		
 					// Runs on every frame s goes down, with no check on whether a load is already
 					// under way.
 					Application.LoadLevel(GoTo);
					
				}

	}

	public virtual void Main (){}
}
