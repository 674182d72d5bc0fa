using UnityEngine;


[System.Serializable]
public class MoveBlocksQ2 : MonoBehaviour {
	//This one is for an activation with an on state detection script
	public GameObject Controller;
	public int Open;
	public int Close;
	public int stop;
	public double OUTX;
	public double INX;
	public int tog;
	
	
	
	public MoveBlocksQ2(){
		Close = 1;
	}
	
	public virtual void  Awake (){
		// The object is looked up by name once. If the scene has no object named SwitchBoard,
		// Update throws on every frame.
		Controller = GameObject.Find("SwitchBoard");
	}
	
	public virtual void  Update (){
		
		stop = 0;
		
		// The component is fetched again on every frame.
		SwitchBoard switchBoard = (SwitchBoard) Controller.GetComponent(typeof(SwitchBoard));
		
		tog = switchBoard.QToggle;

		
		/* This is the down track */
		if(tog == 1 && Open == 0 && stop == 0){
			Open = 1;
			Close = 0;
			stop = 1;
		}
		
		if(tog == 1 && Close == 0 && stop == 0){
			Open = 0;
			Close = 1;
			stop = 1;
		}

		
		/* Keep these else they do not activate when the onstatecontrollers sense it*/
		
		if(!(transform.localPosition.x <= OUTX) && Open == 1)
			transform.Translate(-0.5f * Time.deltaTime, 0, 0);
		
		
		if(!(transform.localPosition.x >= INX) && Close == 1)
			transform.Translate(0.5f * Time.deltaTime, 0, 0);
	}
	
	public virtual void Main (){}
}
