/*
 * Reposition moves the orb back to where the pos transform is.
 */
using UnityEngine;

[System.Serializable]
public class NegativeOrb : MonoBehaviour
{
	public Transform pos;

	public virtual void Update()
	{
	}

	public virtual void Reposition()
	{
		transform.position=pos.transform.position;
	}
	public virtual void Main()
	{
	}
}
