/*
 * Sets on to 1 on the GoodBarLevelFour of any collider entering this trigger, which that bar
 * counts as a win.
 */
using System;
using UnityEngine;

[Serializable]
public class GoodOrbsLevelFour : MonoBehaviour
{
	public virtual void Update()
	{
	}

	
	public virtual void OnTriggerEnter( Collider col )
	{
		GoodBarLevelFour Good = (GoodBarLevelFour)col.GetComponent( typeof( GoodBarLevelFour ) );
		Good.on = 1;
	}
	
	
	public virtual void Main()
	{
	}
	
}
