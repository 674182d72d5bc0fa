/*
 * Picks one of three objects at start, then each frame sets that object's local z to -1.
 */
using UnityEngine;
[System.Serializable]
public class RandomStart : MonoBehaviour
{
    public int randomnumber;
    public GameObject one;
    public GameObject two;
    public GameObject three;
    
    public virtual void Start()
    {
        // The int overload of Random.Range excludes the upper bound, so this yields 1, 2 or 3.
        randomnumber = Random.Range(1, 4);
    }
    public virtual void Update()
    {
        if(randomnumber ==1)
        {
            Vector3 temp = one.transform.localPosition;
            // Vector3 is a struct, so the position is copied, changed and assigned back; x and y
            // keep their values.
            temp.z = -1;
            one.transform.localPosition = temp;
        }
        else if(randomnumber == 2)
        {
            Vector3 temp = two.transform.localPosition;
            temp.z = -1;
            two.transform.localPosition = temp;
        }else if (randomnumber > 2)
        {
            Vector3 temp = three.transform.localPosition;
            temp.z = -1;
            three.transform.localPosition = temp;
        }
    }
	public virtual void Main(){}
}
