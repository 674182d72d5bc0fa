/*
 * When a collider enters this trigger, calls end() on that collider's Endlevel2, which then loads
 * scene GoTo.
 */
using UnityEngine;


[System.Serializable]
public class EndLine2 : MonoBehaviour {

	public EndLine2(){}
	
	public virtual void  Update (){
		
	}

	public virtual void  OnTriggerEnter (Collider col){
		
		Endlevel2 endLevel = (Endlevel2) col.GetComponent(typeof(Endlevel2));

			endLevel.end();

	}

	public virtual void Main (){}
}
