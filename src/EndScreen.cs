/*
 * Draws a placeholder message and a Restart button that loads the scene with build index GoTo.
 */
using UnityEngine;
[System.Serializable]
[ExecuteInEditMode]public class EndScreen : MonoBehaviour
{
    public GUISkin guiSkin ;
     public int GoTo;
     /// <summary>
     /// textPos and buttonPos are fractions of the screen size: at 1920x1080 the default button's
     /// corner sits at 672, 648.
     /// </summary>
     public Vector2 textPos=new Vector2(-0.2f,0.05f);
     public Vector2 buttonPos=new Vector2(0.35f,0.6f);

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
      GUI.skin = guiSkin;       
      GUI.Label(new Rect(Screen.width*textPos.x,Screen.height*textPos.y,900,300),"There is nothing here yet\n\n\nNo really there's nothing here\nGo back to the start");
      if (GUI.Button(new Rect(Screen.width*buttonPos.x,Screen.height*buttonPos.y,200,50),"Restart"))Application.LoadLevel(GoTo); 
    }
	public virtual void Main(){}
}
