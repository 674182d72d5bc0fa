/*
 * Counts Break down from 5 on each W press or BREAK call, and destroys itself once Break reaches
 * zero.
 */
using UnityEngine;


[System.Serializable]
public class SignBlockW : MonoBehaviour {
	public int Break;
	
	
	public SignBlockW(){
		Break = 5;
	}
	
	public virtual void  Update (){
		
		if(Input.GetKeyDown("w"))
			Break = Break - 1;
		
		
		if(Break <= 0){
			Object.Destroy(gameObject);}
		
	}
	
	
	public virtual void  BREAK (){
		Break = Break - 1;
	}

	public virtual void Main (){}
}
