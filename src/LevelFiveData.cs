/*
 * Keeps positive and negative energy counts raised by UpPositive and UpNegative and shows both,
 * loading scene GoTo when they drift apart or GoTo+1 once both reach Goal.
 */
using UnityEngine;

[System.Serializable]
[ExecuteInEditMode]public class LevelFiveData : MonoBehaviour
{
	public int Positive;
	public int Negative;
	public int Diffrence;
	public int GoTo;
	public int Tolerance=3;
	public int Goal=6;
	public Vector2 textPos1=new Vector2(0.4f,0.1f);
	public Vector2 textPos2=new Vector2(0.4f,0.1f);

	public virtual void Update()
	{
		Diffrence=Positive-Negative;
		// The imbalance check comes first: with Tolerance 3, Positive 5 and Negative 1 gives 4 and
		// fails.
		if (Diffrence>Tolerance || Diffrence<-Tolerance)
		{
			Application.LoadLevel(GoTo);
		}else if (Positive>=Goal && Negative>=Goal)
		{
			Application.LoadLevel(GoTo+1);
		}
	}

	public virtual void OnGUI()
	{
		// Subtracting 75 and 25, half the 150 by 50 rect, centres each label on its
		// screen-fraction point.
		GUI.Label(new Rect(Screen.width*textPos1.x - 75,Screen.height*textPos1.y-25,150,50),"Positive Energy: "+Positive);
		GUI.Label(new Rect(Screen.width*textPos2.x - 75,Screen.height*textPos2.y-25 ,150,50), "Negative Energy: "+Negative);
	}

	public virtual void UpPositive()
	{
		Positive++;
	}

	public virtual void UpNegative()
	{
		Negative++;
	}
	public virtual void Main()
	{
	}
}
