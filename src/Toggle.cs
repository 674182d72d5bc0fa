/*
 * d is 1 only in the frame e goes down; DOWN holds until e is released.
 */
using UnityEngine;
[System.Serializable]
public class Toggle : MonoBehaviour
{
    public int d;
    public int DOWN;
    public virtual void Update()
    {
        if(Input.GetKey("e"))
            d =0;
        // This runs after the GetKey reset, so on the press frame d ends at 1.
        if (Input.GetKeyDown("e") && DOWN == 0)
        {
           d=1; 
           DOWN=1;
        }    
        if (Input.GetKeyUp("e"))
            {   
                d=0;
                DOWN=0;
            }   
    }
	public virtual void Main()
	{
	}
}
