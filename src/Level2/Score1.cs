/*
 * Keeps a score total that other scripts raise through AddPoints and draws it on every GUI pass,
 * in edit mode too.
 */
using System;
using UnityEngine;

[Serializable]
[ExecuteInEditMode]
public class Score1 : MonoBehaviour
{
	public int Score = 0;
	public GUISkin guiSkin;
	public Vector2 textPos;
	
	public Score1()
	{
		textPos = new Vector2( 0.4f, 0.1f );
	}
	
	public virtual void Update()
	{
	}

	
	public virtual void AddPoints( int points )
	{
		Score = Score + points;
	}

	
	public virtual void OnGUI()
	{
		GUI.skin = guiSkin;
		// The 150 by 50 rect is centred on textPos.
		GUI.Label( new Rect( Screen.width * textPos.x - 75, Screen.height * textPos.y - 25, 150, 50 ), "Score = " + Score );
	}
	
	
	public virtual void Main()
	{
	}
	
}
