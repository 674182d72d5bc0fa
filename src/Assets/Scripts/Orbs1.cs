/*
 * On entering a trigger, reports to that object's EndLine1: side 1 calls rightHit, side 0 calls
 * leftHit, and any other value calls neither.
 */
using UnityEngine;


[System.Serializable]
public class Orbs1 : MonoBehaviour {
	public int side;

	public Orbs1(){}
	
	public virtual void  Update (){

	}

	public virtual void  OnTriggerEnter (Collider col){
		
		EndLine1 endLine = (EndLine1) col.GetComponent(typeof(EndLine1));
		if (side == 1){
			endLine.rightHit();
		}else if(side == 0){
			endLine.leftHit();
		}
	}

	public virtual void Main (){}
}
