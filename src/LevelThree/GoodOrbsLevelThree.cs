/*
 * Sets on to 1 on the GoodBarLevelThree of any collider entering this trigger, which that bar
 * counts as one win.
 */
using System;
using UnityEngine;

[Serializable]
public class GoodOrbsLevelThree : MonoBehaviour
{
	public virtual void Update()
	{
	}
	
	
	public virtual void OnTriggerEnter( Collider col )
	{
		GoodBarLevelThree Good = (GoodBarLevelThree)col.GetComponent( typeof( GoodBarLevelThree ) );
		Good.on = 1;
	}

	
	public virtual void Main()
	{
	}
	
}
