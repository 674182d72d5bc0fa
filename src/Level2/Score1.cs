using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable()]
[ExecuteInEditMode()]
public class Score1 : MonoBehaviour
{
	public int Score = 0;
	public GUISkin guiSkin;
	public Vector2 textPos;
	
	public Score1()
	{
		textPos = new Vector2( (float)0.4, (float)0.1 );
	}
	
	public virtual void Update()
	{
	}

	
	public virtual void AddPoints( int a )
	{
		Score = Score + a;
	}

	
	public virtual void OnGUI()
	{
		GUI.skin = guiSkin;
		GUI.Label( new Rect( (float)Screen.width * textPos.x - 75, (float)Screen.height * textPos.y - 25, (float)150, (float)50 ), "Score = " + Score );
	}
	
	
	public virtual void Main()
	{
	}
	
}
