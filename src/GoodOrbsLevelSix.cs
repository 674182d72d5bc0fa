/*
 * When a collider enters this trigger, sets on to 1 on that collider's GoodBarLevelSix, which then
 * records a win.
 */
using UnityEngine;
[System.Serializable]
public class GoodOrbsLevelSix : MonoBehaviour
{
    public virtual void Update()
    {
    }

	public virtual void OnTriggerEnter(Collider col)
	{
		GoodBarLevelSix good = (GoodBarLevelSix)col.GetComponent(typeof(GoodBarLevelSix));
		good.on = 1;
	}
	public virtual void Main(){}
}
