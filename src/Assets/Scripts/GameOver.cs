/*
 * S loads scene GoTo and H loads scene 0. S is checked first, so pressing both loads GoTo.
 */
using UnityEngine;


[System.Serializable]
public class GameOver : MonoBehaviour {

	public int GoTo;


	public GameOver(){}
	
	public virtual void  Update (){
		
		if(Input.GetKeyDown("s")) {
			
			Application.LoadLevel(GoTo);
			
		}else
		if(Input.GetKeyDown("h")) {
			
			Application.LoadLevel(0);
			
		}
		
	}


	public virtual void Main (){}
}
