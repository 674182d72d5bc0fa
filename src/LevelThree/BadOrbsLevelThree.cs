/*
 * Sets on to 1 on the BadBarLevelThree of any collider entering this trigger, which that bar
 * counts as a loss.
 */
using System;
using UnityEngine;

[Serializable]
public class BadOrbsLevelThree : MonoBehaviour
{
	public virtual void Update()
	{
	}

	
	public virtual void OnTriggerEnter( Collider col )
	{
		BadBarLevelThree Bad = (BadBarLevelThree)col.GetComponent( typeof( BadBarLevelThree ) );
		Bad.on = 1;
	}
	
	
	public virtual void Main()
	{
	}
}
