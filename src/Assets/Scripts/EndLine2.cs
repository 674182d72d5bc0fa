using UnityEngine;


[System.Serializable]
public class EndLine2 : MonoBehaviour {

	public EndLine2(){}
	
	public virtual void  Update (){
		
	}

	public virtual void  OnTriggerEnter (Collider col){
		
		Endlevel2 a =  (Endlevel2) col.GetComponent(typeof(Endlevel2));

			a.end();

	}

	public virtual void Main (){}
}
