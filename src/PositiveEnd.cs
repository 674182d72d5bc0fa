/*
 * When a PositiveOrb enters this trigger, raises Positive on the LevelFiveData attached to Score
 * and sends the orb back to its start point.
 */
using UnityEngine;

[System.Serializable]
public class PositiveEnd : MonoBehaviour
{
	public GameObject Score;

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider col)
	{
		if (col.GetComponent(typeof(PositiveOrb)) != null)
		{
			PositiveOrb positiveOrb = (PositiveOrb)col.GetComponent(typeof(PositiveOrb));
			LevelFiveData levelFiveData = (LevelFiveData)Score.GetComponent(typeof(LevelFiveData));
			levelFiveData.UpPositive();
			positiveOrb.Reposition();
		}
	}
	public virtual void Main()
	{
	}
}
