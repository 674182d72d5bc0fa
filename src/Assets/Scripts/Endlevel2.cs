/*
 * Each frame, loads scene GoTo once end() sets on, or GoTo + 1 when core's Score1 reaches
 * Objective (default 4). For example, with GoTo 3, a score of 4 loads scene 4.
 */
using UnityEngine;


[System.Serializable]
public class Endlevel2 : MonoBehaviour {
	public int on;
	public int GoTo;
	public GameObject core;
	
	public int Objective;
	
	
	public Endlevel2(){
		Objective = 4;
	}
	
	public virtual void  Update (){
		
		Score1 scoreScript = (Score1) core.GetComponent(typeof(Score1));
		
			if(on == 1)
				Application.LoadLevel(GoTo);
		
			else if  (scoreScript.Score >= Objective)
				Application.LoadLevel(GoTo + 1);

	}
	
	public  virtual void  end (){
		on = 1;
	}

	public virtual void Main (){}
}
