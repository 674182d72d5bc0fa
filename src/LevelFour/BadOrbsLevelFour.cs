/*
 * Sets on to 1 on the BadBarLevelFour of any collider entering this trigger, which that bar counts
 * as a loss.
 */
using System;
using UnityEngine;

[Serializable]
public class BadOrbsLevelFour : MonoBehaviour
{
	public BadOrbsLevelFour()
	{
	}
	
	public virtual void Update()
	{
	}
	
	
	public virtual void OnTriggerEnter( Collider col )
	{
		BadBarLevelFour Bad = (BadBarLevelFour)col.GetComponent( typeof( BadBarLevelFour ) );
		Bad.on = 1;
	}

	
	public virtual void Main()
	{
	}
}
