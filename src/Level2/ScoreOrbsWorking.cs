/*
 * When on() is called, moves this object to the pos marker and adds points to the Score1 component
 * on score.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreOrbsWorking : MonoBehaviour
{
	public int points = 1;
	public Transform pos;
	public GameObject score;
	
	public virtual void Update()
	{
	}
	
	public virtual void on()
	{
		transform.position = pos.transform.position;
		Score1 scoreScript = (Score1)score.GetComponent( typeof( Score1 ) );
		scoreScript.AddPoints( points );
	}
	
	
	public virtual void Main()
	{
	}
}
