/*
 * When another collider enters this trigger, calls on() on its ScoreOrbsWorking and ScoreOrbBroken
 * components, whichever are present; an object carrying both gets both calls.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreOrbLevelTwo : MonoBehaviour
{
	public virtual void Update()
	{
	}

	
	public virtual void OnTriggerEnter( Collider col )
	{
		if ( col.GetComponent( typeof( ScoreOrbsWorking ) ) != null )
		{
			ScoreOrbsWorking workingOrb = (ScoreOrbsWorking)col.GetComponent( typeof( ScoreOrbsWorking ) );
			workingOrb.on();
		}
		if ( col.GetComponent( typeof( ScoreOrbBroken ) ) != null )
		{
			ScoreOrbBroken brokenOrb = (ScoreOrbBroken)col.GetComponent( typeof( ScoreOrbBroken ) );
			brokenOrb.on();
		}
	}
	
	
	public virtual void Main()
	{
	}
	
}
