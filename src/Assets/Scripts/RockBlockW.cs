/*
 * Counts Break down from 5 on each W press or BREAK call. At zero or below, it spawns dust at its
 * own position and rotation and destroys itself.
 */
using UnityEngine;


[System.Serializable]
public class RockBlockW : MonoBehaviour {
	public int Break;
	public GameObject dust;
	
	
	public RockBlockW(){
		Break = 5;
	}
	
	public virtual void  Update (){
		
		if(Input.GetKeyDown("w"))
			Break = Break - 1;
		
		if(Break <= 0){
			Instantiate(dust, transform.position, transform.rotation);
			Object.Destroy(gameObject);
			
			
		}
		
		
	}
	
	
	public virtual void  BREAK (){
		Break = Break - 1;
	}

	public virtual void Main (){}
}
