/*
 * Draws on-screen buttons and reads the Q, W and E keys. A key press, or a click on either of a
 * group's two buttons, toggles every block assigned to that group. Each OnGUI pass looks up the
 * MoveBlocksQ1, MoveBlocksW1 or MoveBlocksE1 component on each assigned object, so every slot must
 * hold an object carrying that component. Toggle only flips a block's state; the block's own
 * Update does the sliding. Each block's stop flag allows one toggle between its Updates, which
 * matters because OnGUI can run several times in a frame while GetKeyDown stays true.
 */
using UnityEngine;


/// <summary>
/// ExecuteInEditMode makes OnGUI run in the editor as well, so the component lookups run there too.
/// </summary>
[System.Serializable]
[ExecuteInEditMode]
public class ButtonControllerLevelOne : MonoBehaviour {
	
	//Qbuttons
	public Vector2 QbuttonPos1;
	public Vector2 QbuttonPos2;
	public Texture QText;
	public GameObject Qblock1;
	public GameObject Qblock2;
	public GameObject Qblock3;
	public GameObject Qblock4;
	public GameObject Qblock5;
	public GameObject Qblock6;
	
	//Wbuttons
	public Vector2 WbuttonPos1;
	public Vector2 WbuttonPos2;
	public Texture WText;
	public GameObject Wblock1;
	public GameObject Wblock2;
	public GameObject Wblock3;
	public GameObject Wblock4;
	public GameObject Wblock5;
	public GameObject Wblock6;
	
	
	//Ebuttons
	public Vector2 EbuttonPos1;
	public Vector2 EbuttonPos2;
	public Texture EText;
	public GameObject Eblock1;
	public GameObject Eblock2;
	public GameObject Eblock3;
	
	
	/// <summary>
	/// Button width and height as fractions of the screen size, shared by all six buttons.
	/// </summary>
	public double ButtonSizeX;
	public double ButtonSizeY;

	public ButtonControllerLevelOne(){
	
		// These are defaults, replaced by any values saved on the component. Positions are
		// fractions of the screen: on 1920x1080, QbuttonPos1 puts the button's top-left at (115.2,
		// 642.6) with size 192x108.
		QbuttonPos1 = new Vector2(0.06f, 0.595f);
		QbuttonPos2 = new Vector2(0.8325f, 0.595f);
		WbuttonPos1 = new Vector2(0.06f, 0.76f);
		WbuttonPos2 = new Vector2(0.35f, 0.6f);
		EbuttonPos1 = new Vector2(0.171f, 0.76f);
		EbuttonPos2 = new Vector2(0.35f, 0.6f);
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

		
		
		// Because || short-circuits, neither button is drawn in this pass while Q is down, and a
		// click on the first button skips drawing the second.
		if(Input.GetKeyDown("q") || GUI.Button(new Rect(Screen.width * QbuttonPos1.x,Screen.height * QbuttonPos1.y , (float)(Screen.width * ButtonSizeX), (float)(Screen.height * ButtonSizeY)), QText)
		   ||   GUI.Button(new Rect(Screen.width * QbuttonPos2.x,Screen.height * QbuttonPos2.y , (float)(Screen.width * ButtonSizeX), (float)(Screen.height * ButtonSizeY)), QText)){
			
			Block1.Toggle();
			Block2.Toggle();
			Block3.Toggle();
			Block4.Toggle();
			Block5.Toggle();
			Block6.Toggle();
		}
		
		//W Controllers
		MoveBlocksW1 WBlock1 = (MoveBlocksW1) Wblock1.GetComponent(typeof(MoveBlocksW1));
		
		MoveBlocksW1 WBlock2 = (MoveBlocksW1) Wblock2.GetComponent(typeof(MoveBlocksW1));
		
		MoveBlocksW1 WBlock3 = (MoveBlocksW1) Wblock3.GetComponent(typeof(MoveBlocksW1));
		
		MoveBlocksW1 WBlock4 = (MoveBlocksW1) Wblock4.GetComponent(typeof(MoveBlocksW1));
		
		MoveBlocksW1 WBlock5 = (MoveBlocksW1) Wblock5.GetComponent(typeof(MoveBlocksW1));
		
		MoveBlocksW1 WBlock6 = (MoveBlocksW1) Wblock6.GetComponent(typeof(MoveBlocksW1));
		
		
		
		// The same test runs for the W group, so pressing Q and W in one frame toggles both
		// groups.
		if(Input.GetKeyDown("w") || GUI.Button(new Rect(Screen.width * WbuttonPos1.x,Screen.height * WbuttonPos1.y , (float)(Screen.width * ButtonSizeX), (float)(Screen.height * ButtonSizeY)), WText)
		   ||   GUI.Button(new Rect(Screen.width * WbuttonPos2.x,Screen.height * WbuttonPos2.y , (float)(Screen.width * ButtonSizeX), (float)(Screen.height * ButtonSizeY)), WText)){
			
			WBlock1.Toggle();
			WBlock2.Toggle();
			WBlock3.Toggle();
			WBlock4.Toggle();
			WBlock5.Toggle();
			WBlock6.Toggle();
		}


		//E Controllers
		MoveBlocksE1 EBlock1 = (MoveBlocksE1) Eblock1.GetComponent(typeof(MoveBlocksE1));
		
		MoveBlocksE1 EBlock2 = (MoveBlocksE1) Eblock2.GetComponent(typeof(MoveBlocksE1));
		
		MoveBlocksE1 EBlock3 = (MoveBlocksE1) Eblock3.GetComponent(typeof(MoveBlocksE1));
		
		
		
		// The E group holds three blocks, so Eblock1 to Eblock3 must all be set.
		if(Input.GetKeyDown("e") || GUI.Button(new Rect(Screen.width * EbuttonPos1.x,Screen.height * EbuttonPos1.y , (float)(Screen.width * ButtonSizeX), (float)(Screen.height * ButtonSizeY)), EText)
		   ||   GUI.Button(new Rect(Screen.width * EbuttonPos2.x,Screen.height * EbuttonPos2.y , (float)(Screen.width * ButtonSizeX), (float)(Screen.height * ButtonSizeY)), EText)){
			
			EBlock1.Toggle();
			EBlock2.Toggle();
			EBlock3.Toggle();
		}
		
		
		
		
	}


	public virtual void Main (){}
}
