using System;
using UnityEngine;

[Serializable()]
public class ScoreOrbLevelTwo : MonoBehaviour
{
	public virtual void Update()
	{
	}

	
	public virtual void OnTriggerEnter( Collider col )
	{
		if ( (ScoreOrbsWorking)col.GetComponent( typeof( ScoreOrbsWorking ) ) != null )
		{
			ScoreOrbsWorking ScoreOrbsWorking = (ScoreOrbsWorking)col.GetComponent( typeof( ScoreOrbsWorking ) );
			ScoreOrbsWorking.on();
		}
		if ( (ScoreOrbBroken)col.GetComponent( typeof( ScoreOrbBroken ) ) != null )
		{
			ScoreOrbBroken ScoreOrbBroken = (ScoreOrbBroken)col.GetComponent( typeof( ScoreOrbBroken ) );
			ScoreOrbBroken.on();
		}
	}
	
	
	public virtual void Main()
	{
	}
	
}
