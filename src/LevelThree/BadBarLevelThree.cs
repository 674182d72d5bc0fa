/*
 * The first frame on is 1, reports one loss to the LevelThreeProgression on prog; used stops
 * repeat counts on later frames.
 */
using System;
using UnityEngine;

[Serializable]
public class BadBarLevelThree : MonoBehaviour
{
	public GameObject prog;
	public int used = 0;
	public int on = 0;
	
	public virtual void Update()
	{
		LevelThreeProgression progScript = (LevelThreeProgression)prog.GetComponent( typeof( LevelThreeProgression ) );
		
		if (on == 1 && used == 0)
		{
			progScript.lose= progScript.lose + 1;
			used = 1;
		}
	}
	
	
	public virtual void Main()
	{
	}
}
