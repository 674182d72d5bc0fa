/*
 * The first frame on is 1, adds one win to the LevelFourData on prog; used keeps it to a single
 * count.
 */
using System;
using UnityEngine;

[Serializable]
public class GoodBarLevelFour : MonoBehaviour
{
	public GameObject prog = null;
	public int used = 0;
	public int on = 0;
	
	public virtual void Update()
	{
		LevelFourData progScript = (LevelFourData)prog.GetComponent( typeof( LevelFourData ) );
		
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
