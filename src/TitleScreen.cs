/*
 * Loads scene GoTo when the s key goes down.
 */
using UnityEngine;
[System.Serializable]
public class TitleScreen : MonoBehaviour 
{
    public int GoTo;
    public virtual void Update()
    {
        if(Input.GetKeyDown("s"))Application.LoadLevel(GoTo);    
    }
	public virtual void Main()
	{
	}
}
