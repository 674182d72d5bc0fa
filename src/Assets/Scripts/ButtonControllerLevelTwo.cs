/*
 * Draws one on-screen button per group and reads the Q, W, E and R keys. A key press or a click on
 * the group's button toggles every block assigned to that group: seven Q, eight W, four E and five
 * R blocks. Each OnGUI pass looks up MoveBlocksQ1, MoveBlocksW1, MoveBlocksE1 or MoveBlocksR1 on
 * each assigned object and calls Toggle, and the blocks' own Update moves them. Their stop flag
 * allows one toggle between Updates, since OnGUI may run several times per frame while GetKeyDown
 * stays true.
 */
using UnityEngine;


/// <summary>
/// ExecuteInEditMode makes OnGUI run in the editor as well, so the component lookups run there too.
/// </summary>
[System.Serializable]
[ExecuteInEditMode]
public class ButtonControllerLevelTwo : MonoBehaviour {
	
	//Qbuttons
	public Vector2 QbuttonPos;
	public Texture QText;
	public GameObject Qblock1;
	public GameObject Qblock2;
	public GameObject Qblock3;
	public GameObject Qblock4;
	public GameObject Qblock5;
	public GameObject Qblock6;
	public GameObject Qblock7;
	
	//Wbuttons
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
	
	
	//Ebuttons
	public Vector2 EbuttonPos;
	public Texture EText;
	public GameObject Eblock1;
	public GameObject Eblock2;
	public GameObject Eblock3;
	public GameObject Eblock4;
	
	
	public Vector2 RbuttonPos;
	public Texture RText;
	public GameObject Rblock1;
	public GameObject Rblock2;
	public GameObject Rblock3;
	public GameObject Rblock4;
	public GameObject Rblock5;
	
	
	
	/// <summary>
	/// Button width and height as fractions of the screen size, shared by all four buttons.
	/// </summary>
	public double ButtonSizeX;
	public double ButtonSizeY;
	
	public ButtonControllerLevelTwo(){
		
		// These are defaults, replaced by any saved values, and positions are fractions of the
		// screen. EbuttonPos and RbuttonPos start equal, so those two buttons overlap until one is
		// moved. Example: at 1280x720, WbuttonPos gives a top-left of (76.8, 547.2) and a size of
		// 128x72.
		QbuttonPos = new Vector2(0.06f, 0.595f);
		WbuttonPos = new Vector2(0.06f, 0.76f);
		EbuttonPos = new Vector2(0.171f, 0.76f);
		RbuttonPos = new Vector2(0.171f, 0.76f);
		ButtonSizeX = 0.1f;
		ButtonSizeY = 0.1f;
		
	}
	
	public virtual void  Update (){
	
	}
	
	public virtual void  OnGUI (){
		//Q controllers
		MoveBlocksQ1 Block1 = (MoveBlocksQ1) Qblock1.GetComponent(typeof(MoveBlocksQ1));
		
		MoveBlocksQ1 Block2 = (MoveBlocksQ1) Qblock2.GetComponent(typeof(MoveBlocksQ1));
		
		MoveBlocksQ1 Block3 = (MoveBlocksQ1) Qblock3.GetComponent(typeof(MoveBlocksQ1));
		
		MoveBlocksQ1 Block4 = (MoveBlocksQ1) Qblock4.GetComponent(typeof(MoveBlocksQ1));
		
		MoveBlocksQ1 Block5 = (MoveBlocksQ1) Qblock5.GetComponent(typeof(MoveBlocksQ1));
		
		MoveBlocksQ1 Block6 = (MoveBlocksQ1) Qblock6.GetComponent(typeof(MoveBlocksQ1));
		
		MoveBlocksQ1 Block7 = (MoveBlocksQ1) Qblock7.GetComponent(typeof(MoveBlocksQ1));
		
		
		
		// With ||, a held Q key short-circuits the test, so the Q button is not drawn during that
		// pass.
		if(Input.GetKeyDown("q") ||  GUI.Button(new Rect(Screen.width * QbuttonPos.x,Screen.height * QbuttonPos.y , (float)(Screen.width * ButtonSizeX), (float)(Screen.height * ButtonSizeY)), QText)){
			Block1.Toggle();
			Block2.Toggle();
			Block3.Toggle();
			Block4.Toggle();
			Block5.Toggle();
			Block6.Toggle();
			Block7.Toggle();
		}
		
		//W Controllers
		MoveBlocksW1 WBlock1 = (MoveBlocksW1) Wblock1.GetComponent(typeof(MoveBlocksW1));
		
		MoveBlocksW1 WBlock2 = (MoveBlocksW1) Wblock2.GetComponent(typeof(MoveBlocksW1));
		
		MoveBlocksW1 WBlock3 = (MoveBlocksW1) Wblock3.GetComponent(typeof(MoveBlocksW1));
		
		MoveBlocksW1 WBlock4 = (MoveBlocksW1) Wblock4.GetComponent(typeof(MoveBlocksW1));
		
		MoveBlocksW1 WBlock5 = (MoveBlocksW1) Wblock5.GetComponent(typeof(MoveBlocksW1));
		
		MoveBlocksW1 WBlock6 = (MoveBlocksW1) Wblock6.GetComponent(typeof(MoveBlocksW1));
		
		MoveBlocksW1 WBlock7 = (MoveBlocksW1) Wblock7.GetComponent(typeof(MoveBlocksW1));
		
		MoveBlocksW1 WBlock8 = (MoveBlocksW1) Wblock8.GetComponent(typeof(MoveBlocksW1));
		
		
		
		// All eight W blocks are toggled, so every Wblock slot needs a MoveBlocksW1.
		if(Input.GetKeyDown("w") || GUI.Button(new Rect(Screen.width * WbuttonPos.x,Screen.height * WbuttonPos.y , (float)(Screen.width * ButtonSizeX), (float)(Screen.height * ButtonSizeY)), WText)){
			WBlock1.Toggle();
			WBlock2.Toggle();
			WBlock3.Toggle();
			WBlock4.Toggle();
			WBlock5.Toggle();
			WBlock6.Toggle();
			WBlock7.Toggle();
			WBlock8.Toggle();
			
		}
		
		
		//E Controllers
		MoveBlocksE1 EBlock1 = (MoveBlocksE1) Eblock1.GetComponent(typeof(MoveBlocksE1));
		
		MoveBlocksE1 EBlock2 = (MoveBlocksE1) Eblock2.GetComponent(typeof(MoveBlocksE1));
		
		MoveBlocksE1 EBlock3 = (MoveBlocksE1) Eblock3.GetComponent(typeof(MoveBlocksE1));
		
		MoveBlocksE1 EBlock4 = (MoveBlocksE1) Eblock4.GetComponent(typeof(MoveBlocksE1));
		
		
		
		// Groups are tested in the order Q, W, E, R, so several keys pressed in one frame toggle
		// each of their groups.
		if(Input.GetKeyDown("e") || GUI.Button(new Rect(Screen.width * EbuttonPos.x,Screen.height * EbuttonPos.y , (float)(Screen.width * ButtonSizeX), (float)(Screen.height * ButtonSizeY)), EText)){
			EBlock1.Toggle();
			EBlock2.Toggle();
			EBlock3.Toggle();
			EBlock4.Toggle();
		}
		
		//R Controllers
		MoveBlocksR1 RBlock1 = (MoveBlocksR1) Rblock1.GetComponent(typeof(MoveBlocksR1));
		
		MoveBlocksR1 RBlock2 = (MoveBlocksR1) Rblock2.GetComponent(typeof(MoveBlocksR1));
		
		MoveBlocksR1 RBlock3 = (MoveBlocksR1) Rblock3.GetComponent(typeof(MoveBlocksR1));
		
		MoveBlocksR1 RBlock4 = (MoveBlocksR1) Rblock4.GetComponent(typeof(MoveBlocksR1));
		
		MoveBlocksR1 RBlock5 = (MoveBlocksR1) Rblock5.GetComponent(typeof(MoveBlocksR1));
		
		
		
		
		
		// The R group toggles five MoveBlocksR1 blocks, using the same key-or-button test as the
		// others.
		if(Input.GetKeyDown("r") || GUI.Button(new Rect(Screen.width * RbuttonPos.x,Screen.height * RbuttonPos.y , (float)(Screen.width * ButtonSizeX), (float)(Screen.height * ButtonSizeY)), RText)){
			RBlock1.Toggle();
			RBlock2.Toggle();
			RBlock3.Toggle();
			RBlock4.Toggle();
			RBlock5.Toggle();
		}
		
	}


	public virtual void Main (){}
}
