/*
 * Slides the block on x at 0.5 units per second: down to OUTX while Open is 1, up to INX while
 * Close is 1. Toggle, called by the button controllers, swaps the two states.
 */
using UnityEngine;


[System.Serializable]
public class MoveBlocksQ1 : MonoBehaviour {
	public int Open;
	public int Close;
	public int stop;
	public double OUTX;
	public double INX;
	
	

	public MoveBlocksQ1(){
		Close = 1;
	}
	
	public virtual void  Update (){
		
		// Reset here, so only one Toggle takes effect between Updates.
		stop = 0;
		
		
		/* Keep these else they do not activate when the onstatecontrollers sense it*/
		if(!(transform.localPosition.x <= OUTX) && Open == 1)
			transform.Translate(-0.5f * Time.deltaTime, 0, 0);
		
		if(!(transform.localPosition.x >= INX) && Close == 1)
			transform.Translate(0.5f * Time.deltaTime, 0, 0);
	}
	
	public virtual void  Toggle (){
		if(Open == 0 && stop == 0)
		{
			Open = 1;
			Close = 0;
			stop = 1;
		}
		if(Close == 0 && stop == 0)
		{
			Open = 0;
			Close = 1;
			stop = 1;
		}
	}		
	
	public virtual void Main (){}
}
