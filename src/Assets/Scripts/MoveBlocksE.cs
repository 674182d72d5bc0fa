/*
 * Slides the block on x at speed units per second: down to OUTX while Open is 1, up to INX while
 * Close is 1. Pressing E swaps the two states.
 */
using UnityEngine;


[System.Serializable]
public class MoveBlocksE : MonoBehaviour {
	public int Open;
	public int Close;
	public int stop;
	public double OUTX;
	public double INX;
	public double speed;


	public MoveBlocksE(){
		Close = 1;
		speed = 0.5f;
	}

	public virtual void  Start (){
		
	}

	public virtual void  Update (){

		// Reset each frame so the second key test cannot undo the swap the first one made.
		stop = 0;

		/* This is the down track */

		if(Input.GetKeyDown("e") && Open == 0 && stop == 0){
			Open = 1;
			Close = 0;
			stop = 1;
		}

		if(Input.GetKeyDown("e") && Close == 0 && stop == 0){
			Open = 0;
			Close = 1;
			stop = 1;
		}

		if(!(transform.localPosition.x <= OUTX) && Open == 1)
			transform.Translate((float)(-speed * Time.deltaTime), 0, 0);
		

		if(!(transform.localPosition.x >= INX) && Close == 1)
			transform.Translate((float)(speed * Time.deltaTime), 0, 0);
	}

	public virtual void Main (){}
}
