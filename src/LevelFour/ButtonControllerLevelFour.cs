/*
 * Draws four texture buttons, Q, W, E and R, and maps the matching keys to them. A press or click
 * toggles every block in that group, then calls BREAK on whichever of the group's rock and sign
 * slots are assigned. All of this happens in OnGUI, which looks up the components again on every
 * call, so changes to the assigned objects take effect on the next GUI pass. The class also runs
 * in edit mode, so the buttons draw in the editor.
 */
using System;
using UnityEngine;

[Serializable]
[ExecuteInEditMode]
public class ButtonControllerLevelFour : MonoBehaviour
{
	/// <summary>
	/// Top-left corner of the Q button as fractions of screen width and height.
	/// </summary>
	public Vector2 QbuttonPos;
	public Texture QText;
	/// <summary>
	/// The Q group has eight blocks; each must carry MoveBlocksQ1, because the lookup result is
	/// used without a check.
	/// </summary>
	public GameObject Qblock1;
	public GameObject Qblock2;
	public GameObject Qblock3;
	public GameObject Qblock4;
	public GameObject Qblock5;
	public GameObject Qblock6;
	public GameObject Qblock7;
	public GameObject Qblock8;
	/// <summary>
	/// The W group has ten blocks, each needing MoveBlocksW1.
	/// </summary>
	public Vector2 WbuttonPos;
	public Texture WText;
	public GameObject Wblock1;
	public GameObject Wblock2;
	public GameObject Wblock3;
	public GameObject Wblock4;
	public GameObject Wblock5;
	public GameObject Wblock6;
	public GameObject Wblock7;
	public GameObject Wblock8;
	public GameObject Wblock9;
	public GameObject Wblock10;
	/// <summary>
	/// The E group has eight blocks, each needing MoveBlocksE1.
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
	public GameObject Eblock8;
	/// <summary>
	/// The R group has ten blocks, each needing MoveBlocksR1.
	/// </summary>
	public Vector2 RbuttonPos;
	public Texture RText;
	public GameObject Rblock1;
	public GameObject Rblock2;
	public GameObject Rblock3;
	public GameObject Rblock4;
	public GameObject Rblock5;
	public GameObject Rblock6;
	public GameObject Rblock7;
	public GameObject Rblock8;
	public GameObject Rblock9;
	public GameObject Rblock10;
	/// <summary>
	/// Width and height of all four buttons as fractions of the screen, shared by every button
	/// rect.
	/// </summary>
	public double ButtonSizeX;
	public double ButtonSizeY;
	/// <summary>
	/// In each letter's six rock slots, slot 1 holds a RockBlock script and slots 2 to 6 hold a
	/// SignBlock script of that letter; any slot may be left empty.
	/// </summary>
	public GameObject Rrock1;
	public GameObject Rrock2;
	public GameObject Rrock3;
	public GameObject Rrock4;
	public GameObject Rrock5;
	public GameObject Rrock6;
	public GameObject Qrock1;
	public GameObject Qrock2;
	public GameObject Qrock3;
	public GameObject Qrock4;
	public GameObject Qrock5;
	public GameObject Qrock6;
	public GameObject Wrock1;
	public GameObject Wrock2;
	public GameObject Wrock3;
	public GameObject Wrock4;
	public GameObject Wrock5;
	public GameObject Wrock6;
	public GameObject Erock1;
	public GameObject Erock2;
	public GameObject Erock3;
	public GameObject Erock4;
	public GameObject Erock5;
	public GameObject Erock6;
	
	/// <summary>
	/// Serialized inspector values replace these defaults. At 1000 by 600 pixels, the Q button
	/// starts at (60, 357) and measures 100 by 60.
	/// </summary>
	public ButtonControllerLevelFour()
	{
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
	
	
	/// <summary>
	/// OnGUI is called once per GUI event, such as Layout, Repaint and mouse events, so it can run
	/// several times in one frame.
	/// </summary>
	public virtual void OnGUI()
	{
		MoveBlocksQ1 Q1MoveScript = (MoveBlocksQ1)Qblock1.GetComponent( typeof( MoveBlocksQ1 ) );
		MoveBlocksQ1 Q2MoveScript = (MoveBlocksQ1)Qblock2.GetComponent( typeof( MoveBlocksQ1 ) );
		MoveBlocksQ1 Q3MoveScript = (MoveBlocksQ1)Qblock3.GetComponent( typeof( MoveBlocksQ1 ) );
		MoveBlocksQ1 Q4MoveScript = (MoveBlocksQ1)Qblock4.GetComponent( typeof( MoveBlocksQ1 ) );
		MoveBlocksQ1 Q5MoveScript = (MoveBlocksQ1)Qblock5.GetComponent( typeof( MoveBlocksQ1 ) );
		MoveBlocksQ1 Q6MoveScript = (MoveBlocksQ1)Qblock6.GetComponent( typeof( MoveBlocksQ1 ) );
		MoveBlocksQ1 Q7MoveScript = (MoveBlocksQ1)Qblock7.GetComponent( typeof( MoveBlocksQ1 ) );
		MoveBlocksQ1 Q8MoveScript = (MoveBlocksQ1)Qblock8.GetComponent( typeof( MoveBlocksQ1 ) );
		// A UnityEngine.Object converts to false when it is unassigned or destroyed, so empty rock
		// slots give null scripts instead of failing the lookup.
		RockBlockQ ScriptQ1 = Qrock1 ? (RockBlockQ)Qrock1.GetComponent( typeof( RockBlockQ ) ) : null;
		SignBlockQ ScriptQ2 = Qrock2 ? (SignBlockQ)Qrock2.GetComponent( typeof( SignBlockQ ) ) : null;
		SignBlockQ ScriptQ3 = Qrock3 ? (SignBlockQ)Qrock3.GetComponent( typeof( SignBlockQ ) ) : null;
		SignBlockQ ScriptQ4 = Qrock4 ? (SignBlockQ)Qrock4.GetComponent( typeof( SignBlockQ ) ) : null;
		SignBlockQ ScriptQ5 = Qrock5 ? (SignBlockQ)Qrock5.GetComponent( typeof( SignBlockQ ) ) : null;
		SignBlockQ ScriptQ6 = Qrock6 ? (SignBlockQ)Qrock6.GetComponent( typeof( SignBlockQ ) ) : null;
		
		// GetKeyDown stays true for the whole frame, so the key path only fires on the Repaint
		// event. This makes a key press toggle the group once rather than once per GUI event.
		// GUI.Button returns true on the click event.
		if ((Input.GetKeyDown( "q" ) && Event.current.type == EventType.Repaint) || GUI.Button( new Rect( Screen.width * QbuttonPos.x, Screen.height * QbuttonPos.y, (float)(Screen.width * ButtonSizeX), (float)(Screen.height * ButtonSizeY) ), QText ))
		{
			// The blocks toggle first, and then each assigned slot gets BREAK.
			Q1MoveScript.Toggle();
			Q2MoveScript.Toggle();
			Q3MoveScript.Toggle();
			Q4MoveScript.Toggle();
			Q5MoveScript.Toggle();
			Q6MoveScript.Toggle();
			Q7MoveScript.Toggle();
			Q8MoveScript.Toggle();
			// The same Object-to-bool test skips slots that resolved to nothing.
			if (ScriptQ1) ScriptQ1.BREAK();
			if (ScriptQ2) ScriptQ2.BREAK();
			if (ScriptQ3) ScriptQ3.BREAK();
			if (ScriptQ4) ScriptQ4.BREAK();
			if (ScriptQ5) ScriptQ5.BREAK();
			if (ScriptQ6) ScriptQ6.BREAK();
		}
		
		// The W group follows the Q pattern, with ten MoveBlocksW1 blocks and RockBlockW and
		// SignBlockW slots.
		MoveBlocksW1 W1MoveScript = (MoveBlocksW1)Wblock1.GetComponent( typeof( MoveBlocksW1 ) );
		MoveBlocksW1 W2MoveScript = (MoveBlocksW1)Wblock2.GetComponent( typeof( MoveBlocksW1 ) );
		MoveBlocksW1 W3MoveScript = (MoveBlocksW1)Wblock3.GetComponent( typeof( MoveBlocksW1 ) );
		MoveBlocksW1 W4MoveScript = (MoveBlocksW1)Wblock4.GetComponent( typeof( MoveBlocksW1 ) );
		MoveBlocksW1 W5MoveScript = (MoveBlocksW1)Wblock5.GetComponent( typeof( MoveBlocksW1 ) );
		MoveBlocksW1 W6MoveScript = (MoveBlocksW1)Wblock6.GetComponent( typeof( MoveBlocksW1 ) );
		MoveBlocksW1 W7MoveScript = (MoveBlocksW1)Wblock7.GetComponent( typeof( MoveBlocksW1 ) );
		MoveBlocksW1 W8MoveScript = (MoveBlocksW1)Wblock8.GetComponent( typeof( MoveBlocksW1 ) );
		MoveBlocksW1 W9MoveScript = (MoveBlocksW1)Wblock9.GetComponent( typeof( MoveBlocksW1 ) );
		MoveBlocksW1 W10MoveScript = (MoveBlocksW1)Wblock10.GetComponent( typeof( MoveBlocksW1 ) );
		RockBlockW ScriptW1 = Wrock1 ? (RockBlockW)Wrock1.GetComponent( typeof( RockBlockW ) ) : null;
		SignBlockW ScriptW2 = Wrock2 ? (SignBlockW)Wrock2.GetComponent( typeof( SignBlockW ) ) : null;
		SignBlockW ScriptW3 = Wrock3 ? (SignBlockW)Wrock3.GetComponent( typeof( SignBlockW ) ) : null;
		SignBlockW ScriptW4 = Wrock4 ? (SignBlockW)Wrock4.GetComponent( typeof( SignBlockW ) ) : null;
		SignBlockW ScriptW5 = Wrock5 ? (SignBlockW)Wrock5.GetComponent( typeof( SignBlockW ) ) : null;
		SignBlockW ScriptW6 = Wrock6 ? (SignBlockW)Wrock6.GetComponent( typeof( SignBlockW ) ) : null;
		
		// The same Repaint-only rule applies to the w key.
		if ((Input.GetKeyDown( "w" ) && Event.current.type == EventType.Repaint) || GUI.Button( new Rect( Screen.width * WbuttonPos.x, Screen.height * WbuttonPos.y, (float)(Screen.width * ButtonSizeX), (float)(Screen.height * ButtonSizeY) ), WText ))
		{
			W1MoveScript.Toggle();
			W2MoveScript.Toggle();
			W3MoveScript.Toggle();
			W4MoveScript.Toggle();
			W5MoveScript.Toggle();
			W6MoveScript.Toggle();
			W7MoveScript.Toggle();
			W8MoveScript.Toggle();
			W9MoveScript.Toggle();
			W10MoveScript.Toggle();
			if (ScriptW1) ScriptW1.BREAK();
			if (ScriptW2) ScriptW2.BREAK();
			if (ScriptW3) ScriptW3.BREAK();
			if (ScriptW4) ScriptW4.BREAK();
			if (ScriptW5) ScriptW5.BREAK();
			if (ScriptW6) ScriptW6.BREAK();
		}
		
		// The E group follows the Q pattern, with eight MoveBlocksE1 blocks and RockBlockE and
		// SignBlockE slots.
		MoveBlocksE1 E1MoveScript = (MoveBlocksE1)Eblock1.GetComponent( typeof( MoveBlocksE1 ) );
		MoveBlocksE1 E2MoveScript = (MoveBlocksE1)Eblock2.GetComponent( typeof( MoveBlocksE1 ) );
		MoveBlocksE1 E3MoveScript = (MoveBlocksE1)Eblock3.GetComponent( typeof( MoveBlocksE1 ) );
		MoveBlocksE1 E4MoveScript = (MoveBlocksE1)Eblock4.GetComponent( typeof( MoveBlocksE1 ) );
		MoveBlocksE1 E5MoveScript = (MoveBlocksE1)Eblock5.GetComponent( typeof( MoveBlocksE1 ) );
		MoveBlocksE1 E6MoveScript = (MoveBlocksE1)Eblock6.GetComponent( typeof( MoveBlocksE1 ) );
		MoveBlocksE1 E7MoveScript = (MoveBlocksE1)Eblock7.GetComponent( typeof( MoveBlocksE1 ) );
		MoveBlocksE1 E8MoveScript = (MoveBlocksE1)Eblock8.GetComponent( typeof( MoveBlocksE1 ) );
		RockBlockE ScriptE1 = Erock1 ? (RockBlockE)Erock1.GetComponent( typeof( RockBlockE ) ) : null;
		SignBlockE ScriptE2 = Erock2 ? (SignBlockE)Erock2.GetComponent( typeof( SignBlockE ) ) : null;
		SignBlockE ScriptE3 = Erock3 ? (SignBlockE)Erock3.GetComponent( typeof( SignBlockE ) ) : null;
		SignBlockE ScriptE4 = Erock4 ? (SignBlockE)Erock4.GetComponent( typeof( SignBlockE ) ) : null;
		SignBlockE ScriptE5 = Erock5 ? (SignBlockE)Erock5.GetComponent( typeof( SignBlockE ) ) : null;
		SignBlockE ScriptE6 = Erock6 ? (SignBlockE)Erock6.GetComponent( typeof( SignBlockE ) ) : null;
		
		// The same Repaint-only rule applies to the e key.
		if ((Input.GetKeyDown( "e" ) && Event.current.type == EventType.Repaint) || GUI.Button( new Rect( Screen.width * EbuttonPos.x, Screen.height * EbuttonPos.y, (float)(Screen.width * ButtonSizeX), (float)(Screen.height * ButtonSizeY) ), EText ))
		{
			E1MoveScript.Toggle();
			E2MoveScript.Toggle();
			E3MoveScript.Toggle();
			E4MoveScript.Toggle();
			E5MoveScript.Toggle();
			E6MoveScript.Toggle();
			E7MoveScript.Toggle();
			E8MoveScript.Toggle();
			if (ScriptE1) ScriptE1.BREAK();
			if (ScriptE2) ScriptE2.BREAK();
			if (ScriptE3) ScriptE3.BREAK();
			if (ScriptE4) ScriptE4.BREAK();
			if (ScriptE5) ScriptE5.BREAK();
			if (ScriptE6) ScriptE6.BREAK();
		}
		
		// The R group follows the Q pattern, with ten MoveBlocksR1 blocks and RockBlockR and
		// SignBlockR slots.
		MoveBlocksR1 R1MoveScript = (MoveBlocksR1)Rblock1.GetComponent( typeof( MoveBlocksR1 ) );
		MoveBlocksR1 R2MoveScript = (MoveBlocksR1)Rblock2.GetComponent( typeof( MoveBlocksR1 ) );
		MoveBlocksR1 R3MoveScript = (MoveBlocksR1)Rblock3.GetComponent( typeof( MoveBlocksR1 ) );
		MoveBlocksR1 R4MoveScript = (MoveBlocksR1)Rblock4.GetComponent( typeof( MoveBlocksR1 ) );
		MoveBlocksR1 R5MoveScript = (MoveBlocksR1)Rblock5.GetComponent( typeof( MoveBlocksR1 ) );
		MoveBlocksR1 R6MoveScript = (MoveBlocksR1)Rblock6.GetComponent( typeof( MoveBlocksR1 ) );
		MoveBlocksR1 R7MoveScript = (MoveBlocksR1)Rblock7.GetComponent( typeof( MoveBlocksR1 ) );
		MoveBlocksR1 R8MoveScript = (MoveBlocksR1)Rblock8.GetComponent( typeof( MoveBlocksR1 ) );
		MoveBlocksR1 R9MoveScript = (MoveBlocksR1)Rblock9.GetComponent( typeof( MoveBlocksR1 ) );
		MoveBlocksR1 R10MoveScript = (MoveBlocksR1)Rblock10.GetComponent( typeof( MoveBlocksR1 ) );
		RockBlockR ScriptR1 = Rrock1 ? (RockBlockR)Rrock1.GetComponent( typeof( RockBlockR ) ) : null;
		SignBlockR ScriptR2 = Rrock2 ? (SignBlockR)Rrock2.GetComponent( typeof( SignBlockR ) ) : null;
		SignBlockR ScriptR3 = Rrock3 ? (SignBlockR)Rrock3.GetComponent( typeof( SignBlockR ) ) : null;
		SignBlockR ScriptR4 = Rrock4 ? (SignBlockR)Rrock4.GetComponent( typeof( SignBlockR ) ) : null;
		SignBlockR ScriptR5 = Rrock5 ? (SignBlockR)Rrock5.GetComponent( typeof( SignBlockR ) ) : null;
		SignBlockR ScriptR6 = Rrock6 ? (SignBlockR)Rrock6.GetComponent( typeof( SignBlockR ) ) : null;
		
		// The same Repaint-only rule applies to the r key.
		if ((Input.GetKeyDown( "r" ) && Event.current.type == EventType.Repaint) || GUI.Button( new Rect( Screen.width * RbuttonPos.x, Screen.height * RbuttonPos.y, (float)(Screen.width * ButtonSizeX), (float)(Screen.height * ButtonSizeY) ), RText ))
		{
			R1MoveScript.Toggle();
			R2MoveScript.Toggle();
			R3MoveScript.Toggle();
			R4MoveScript.Toggle();
			R5MoveScript.Toggle();
			R6MoveScript.Toggle();
			R7MoveScript.Toggle();
			R8MoveScript.Toggle();
			R9MoveScript.Toggle();
			R10MoveScript.Toggle();
			if (ScriptR1) ScriptR1.BREAK();
			if (ScriptR2) ScriptR2.BREAK();
			if (ScriptR3) ScriptR3.BREAK();
			if (ScriptR4) ScriptR4.BREAK();
			if (ScriptR5) ScriptR5.BREAK();
			if (ScriptR6) ScriptR6.BREAK();
		}
	}

	
	public virtual void Main()
	{
	}
}
