/*
 * When a collider enters this trigger, sets on to 1 on that collider's BadBarLevelSix, which then
 * records a loss.
 */
using UnityEngine;
[System.Serializable]
public class BadOrbsLevelSix : MonoBehaviour
{
    public virtual void Update()
    {
    }

	public virtual void OnTriggerEnter(Collider col)
	{
		BadBarLevelSix bad = (BadBarLevelSix)col.GetComponent(typeof(BadBarLevelSix));
		bad.on = 1;
	}
	public virtual void Main(){}
}
