/*
 * Draws four texture buttons and listens for the q, w, e and r keys; a key press or a click on a
 * button toggles every block in the matching group. Each OnGUI call looks up the MoveBlocks
 * components again, so changes to the assigned blocks take effect on the next GUI pass. The class
 * also runs in edit mode, so the buttons draw in the editor.
 */
using System;
using UnityEngine;

[Serializable]
[ExecuteInEditMode]
public class ButtonControllerLevelThree : MonoBehaviour
{
	/// <summary>
	/// Top-left corner of the Q button as fractions of screen size. Q drives five blocks, each
	/// needing MoveBlocksQ1, because the lookup result is used without a check.
	/// </summary>
	public Vector2 QbuttonPos;
	public Texture QText;
	public GameObject Qblock1;
	public GameObject Qblock2;
	public GameObject Qblock3;
	public GameObject Qblock4;
	public GameObject Qblock5;
	/// <summary>
	/// W drives six blocks, each needing MoveBlocksW1.
	/// </summary>
	public Vector2 WbuttonPos;
	public Texture WText;
	public GameObject Wblock1;
	public GameObject Wblock2;
	public GameObject Wblock3;
	public GameObject Wblock4;
	public GameObject Wblock5;
	public GameObject Wblock6;
	/// <summary>
	/// E drives seven blocks, each needing MoveBlocksE1.
	/// </summary>
	public Vector2 EbuttonPos;
	public Texture EText;
	public GameObject Eblock1;
	public GameObject Eblock2;
	public GameObject Eblock3;
	public GameObject Eblock4;
	public GameObject Eblock5;
	public GameObject Eblock6;
	public GameObject Eblock7;
	/// <summary>
	/// R drives six blocks, each needing MoveBlocksR1.
	/// </summary>
	public Vector2 RbuttonPos;
	public Texture RText;
	public GameObject Rblock1;
	public GameObject Rblock2;
	public GameObject Rblock3;
	public GameObject Rblock4;
	public GameObject Rblock5;
	public GameObject Rblock6;
	/// <summary>
	/// Width and height of every button as fractions of the screen.
	/// </summary>
	public double ButtonSizeX;
	public double ButtonSizeY;
	
	public ButtonControllerLevelThree()
	{
		// Inspector values replace these defaults. At 800 by 600 pixels, the Q button starts at
		// (48, 357) and measures 80 by 60.
		QbuttonPos = new Vector2( 0.06f, 0.595f );
		WbuttonPos = new Vector2( 0.06f, 0.76f );
		EbuttonPos = new Vector2( 0.171f, 0.76f );
		RbuttonPos = new Vector2( 0.171f, 0.76f );
		ButtonSizeX = 0.1f;
		ButtonSizeY = 0.1f;
	}
	
	public virtual void Update()
	{
	}

	
	public virtual void OnGUI()
	{
		MoveBlocksQ1 Q1MoveScript = (MoveBlocksQ1)Qblock1.GetComponent( typeof( MoveBlocksQ1 ) );
		MoveBlocksQ1 Q2MoveScript = (MoveBlocksQ1)Qblock2.GetComponent( typeof( MoveBlocksQ1 ) );
		MoveBlocksQ1 Q3MoveScript = (MoveBlocksQ1)Qblock3.GetComponent( typeof( MoveBlocksQ1 ) );
		MoveBlocksQ1 Q4MoveScript = (MoveBlocksQ1)Qblock4.GetComponent( typeof( MoveBlocksQ1 ) );
		MoveBlocksQ1 Q5MoveScript = (MoveBlocksQ1)Qblock5.GetComponent( typeof( MoveBlocksQ1 ) );
		
		// Either the key press or a click on the button, whose rect scales with the screen,
		// toggles every block in the group.
		if (Input.GetKeyDown( "q" ) || GUI.Button( new Rect( Screen.width * QbuttonPos.x, Screen.height * QbuttonPos.y, (float)(Screen.width * ButtonSizeX), (float)(Screen.height * ButtonSizeY) ), QText ))
		{
			Q1MoveScript.Toggle();
			Q2MoveScript.Toggle();
			Q3MoveScript.Toggle();
			Q4MoveScript.Toggle();
			Q5MoveScript.Toggle();
		}
		
		MoveBlocksW1 W1MoveScript = (MoveBlocksW1)Wblock1.GetComponent( typeof( MoveBlocksW1 ) );
		MoveBlocksW1 W2MoveScript = (MoveBlocksW1)Wblock2.GetComponent( typeof( MoveBlocksW1 ) );
		MoveBlocksW1 W3MoveScript = (MoveBlocksW1)Wblock3.GetComponent( typeof( MoveBlocksW1 ) );
		MoveBlocksW1 W4MoveScript = (MoveBlocksW1)Wblock4.GetComponent( typeof( MoveBlocksW1 ) );
		MoveBlocksW1 W5MoveScript = (MoveBlocksW1)Wblock5.GetComponent( typeof( MoveBlocksW1 ) );
		MoveBlocksW1 W6MoveScript = (MoveBlocksW1)Wblock6.GetComponent( typeof( MoveBlocksW1 ) );
		
		// W works the same way, toggling its six blocks.
		if (Input.GetKeyDown( "w" ) || GUI.Button( new Rect( Screen.width * WbuttonPos.x, Screen.height * WbuttonPos.y, (float)(Screen.width * ButtonSizeX), (float)(Screen.height * ButtonSizeY) ), WText ))
		{
			W1MoveScript.Toggle();
			W2MoveScript.Toggle();
			W3MoveScript.Toggle();
			W4MoveScript.Toggle();
			W5MoveScript.Toggle();
			W6MoveScript.Toggle();
		}
		
		MoveBlocksE1 E1MoveScript = (MoveBlocksE1)Eblock1.GetComponent( typeof( MoveBlocksE1 ) );
		MoveBlocksE1 E2MoveScript = (MoveBlocksE1)Eblock2.GetComponent( typeof( MoveBlocksE1 ) );
		MoveBlocksE1 E3MoveScript = (MoveBlocksE1)Eblock3.GetComponent( typeof( MoveBlocksE1 ) );
		MoveBlocksE1 E4MoveScript = (MoveBlocksE1)Eblock4.GetComponent( typeof( MoveBlocksE1 ) );
		MoveBlocksE1 E5MoveScript = (MoveBlocksE1)Eblock5.GetComponent( typeof( MoveBlocksE1 ) );
		MoveBlocksE1 E6MoveScript = (MoveBlocksE1)Eblock6.GetComponent( typeof( MoveBlocksE1 ) );
		MoveBlocksE1 E7MoveScript = (MoveBlocksE1)Eblock7.GetComponent( typeof( MoveBlocksE1 ) );
		
		// E works the same way, toggling its seven blocks.
		if (Input.GetKeyDown( "e" ) || GUI.Button( new Rect( Screen.width * EbuttonPos.x, Screen.height * EbuttonPos.y, (float)(Screen.width * ButtonSizeX), (float)(Screen.height * ButtonSizeY) ), EText ))
		{
			E1MoveScript.Toggle();
			E2MoveScript.Toggle();
			E3MoveScript.Toggle();
			E4MoveScript.Toggle();
			E5MoveScript.Toggle();
			E6MoveScript.Toggle();
			E7MoveScript.Toggle();
		}
		
		MoveBlocksR1 R1MoveScript = (MoveBlocksR1)Rblock1.GetComponent( typeof( MoveBlocksR1 ) );
		MoveBlocksR1 R2MoveScript = (MoveBlocksR1)Rblock2.GetComponent( typeof( MoveBlocksR1 ) );
		MoveBlocksR1 R3MoveScript = (MoveBlocksR1)Rblock3.GetComponent( typeof( MoveBlocksR1 ) );
		MoveBlocksR1 R4MoveScript = (MoveBlocksR1)Rblock4.GetComponent( typeof( MoveBlocksR1 ) );
		MoveBlocksR1 R5MoveScript = (MoveBlocksR1)Rblock5.GetComponent( typeof( MoveBlocksR1 ) );
		MoveBlocksR1 R6MoveScript = (MoveBlocksR1)Rblock6.GetComponent( typeof( MoveBlocksR1 ) );
		
		// R works the same way, toggling its six blocks.
		if (Input.GetKeyDown( "r" ) || GUI.Button( new Rect( Screen.width * RbuttonPos.x, Screen.height * RbuttonPos.y, (float)(Screen.width * ButtonSizeX), (float)(Screen.height * ButtonSizeY) ), RText ))
		{
			R1MoveScript.Toggle();
			R2MoveScript.Toggle();
			R3MoveScript.Toggle();
			R4MoveScript.Toggle();
			R5MoveScript.Toggle();
			R6MoveScript.Toggle();
		}
	}
	
	
	public virtual void Main()
	{
	}
	
}
