/*
 * Checks the tallies each frame: four wins load scene GoTo + 1, and two losses reload scene GoTo.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelThreeProgression : MonoBehaviour
{
	public int win = 0;
	public int lose = 0;
	public int GoTo;
	
	public virtual void Update()
	{
		if (win == 4)
		{
			Application.LoadLevel(GoTo + 1);
		}
		else if (lose == 2)
		{
			// This keeps wins counted before the reload from reaching four.
			win = -20;
			Application.LoadLevel(GoTo);
		}
	}
	
	
	public virtual void Main()
	{
	}
}
