/*
 * Counts Break down from 5 on each Q press or BREAK call, and destroys itself once Break reaches
 * zero.
 */
using UnityEngine;


[System.Serializable]
public class SignBlockQ : MonoBehaviour {
	public int Break;
	
	
	public SignBlockQ(){
		Break = 5;
	}
	
	public virtual void  Update (){
		
		if(Input.GetKeyDown("q"))
			Break = Break - 1;
		
		
		if(Break <= 0){
			Object.Destroy(gameObject);}
		
	}
	
	
	public virtual void  BREAK (){
		Break = Break - 1;
	}

	public virtual void Main (){}
}
