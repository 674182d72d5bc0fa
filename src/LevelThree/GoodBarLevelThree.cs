/*
 * The first frame on is 1, adds one win to the LevelThreeProgression on prog; used keeps later
 * frames from counting again.
 */
using System;
using UnityEngine;

[Serializable]
public class GoodBarLevelThree : MonoBehaviour
{
	public GameObject prog;
	public int used = 0;
	public int on = 0;

	public virtual void Update()
	{
		LevelThreeProgression progScript = (LevelThreeProgression)prog.GetComponent( typeof( LevelThreeProgression ) );
		
		if (on == 1 && used == 0)
		{
			progScript.win = progScript.win + 1;
			used = 1;
		}
	}
	
	
	public virtual void Main()
	{
	}
}
