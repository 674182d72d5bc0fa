/*
 * When a NegativeOrb enters this trigger, raises Negative on the LevelFiveData attached to Score
 * and sends the orb back to its start point.
 */
using UnityEngine;

[System.Serializable]
public class NegativeEnd : MonoBehaviour
{
	public GameObject Score;

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider col)
	{
		if (col.GetComponent(typeof(NegativeOrb)) != null)
		{
			NegativeOrb negativeOrb = (NegativeOrb)col.GetComponent(typeof(NegativeOrb));
			LevelFiveData levelFiveData = (LevelFiveData)Score.GetComponent(typeof(LevelFiveData));
			levelFiveData.UpNegative();
			negativeOrb.Reposition();
		}
	}
	public virtual void Main()
	{
	}
}
