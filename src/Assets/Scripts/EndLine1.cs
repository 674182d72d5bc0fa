/*
 * Loads scene GoTo once both flags have been set by rightHit and leftHit, which Orbs1 triggers
 * call. The flags are never cleared.
 */
using UnityEngine;


[System.Serializable]
[ExecuteInEditMode]
public class EndLine1 : MonoBehaviour {

	public int GoTo;
	public int right;
	public int left;

	public EndLine1(){
	}
	
	public virtual void  Update (){

		if(right == 1 && left == 1)
			Application.LoadLevel(GoTo);
		
		
	}
	// Do stuff on right or left collision
	public  virtual void  rightHit (){
		right = 1;
	}
	
	public  virtual void  leftHit (){
		left= 1;
	}

	public virtual void Main (){}
}
