/*
 * Draws four textured buttons sized and placed as screen fractions, and sets the matching toggle
 * field to 1 when one is clicked. Unity runs OnGUI after LateUpdate, so a flag set here lasts
 * through the next frame's Update calls and is then cleared in LateUpdate. Other scripts therefore
 * see each click for exactly one Update. ExecuteInEditMode makes the buttons draw in the editor
 * too.
 */
using UnityEngine;

[System.Serializable]
[ExecuteInEditMode]public class SwitchBoard : MonoBehaviour
{
    public Vector2 QbuttonPos = new Vector2(0.06f, 0.595f);
    public Texture QText;
    public Vector2 WbuttonPos = new Vector2(0.06f, 0.76f);
    public Texture WText;
    public Vector2 EbuttonPos = new Vector2(0.171f, 0.76f);
    public Texture EText;
    public Vector2 RbuttonPos = new Vector2(0.171f, 0.76f);
    public Texture RText;

    /// <summary>
    /// Width and height as fractions of the screen: 0.1 at 1280x720 gives 128 by 72 pixels.
    /// </summary>
    public double ButtonSizeX=0.1f;
    public double ButtonSizeY=0.1f;
    public int QToggle;
    public int WToggle;
    public int EToggle;
    public int RToggle;

    public virtual void Update()
    {
        
    }

    public virtual void LateUpdate()
    {
        QToggle = 0;
        WToggle = 0;
        EToggle = 0;
        RToggle = 0;
    }

    public virtual void OnGUI()
    {
        // In a frame where q went down, the && short-circuits before GUI.Button, so the button is
        // neither drawn nor clickable then; the other three keys work the same.
        if(!Input.GetKeyDown("q") && GUI.Button(new Rect(Screen.width * QbuttonPos.x, Screen.height * QbuttonPos.y, (float)(Screen.width* ButtonSizeX) , (float)(Screen.height* ButtonSizeY)), QText))
        {
            QToggle = 1;
        }
        if (!Input.GetKeyDown("w") && GUI.Button(new Rect(Screen.width * WbuttonPos.x, Screen.height * WbuttonPos.y, (float)(Screen.width* ButtonSizeX) , (float)(Screen.height* ButtonSizeY)), WText))
        {
            WToggle = 1;
        }
        if (!Input.GetKeyDown("e") && GUI.Button(new Rect(Screen.width * EbuttonPos.x, Screen.height * EbuttonPos.y, (float)(Screen.width* ButtonSizeX) , (float)(Screen.height* ButtonSizeY)), EText))
        {
            EToggle = 1;
        }
        if (!Input.GetKeyDown("r") && GUI.Button(new Rect(Screen.width * RbuttonPos.x, Screen.height * RbuttonPos.y, (float)(Screen.width* ButtonSizeX) , (float)(Screen.height* ButtonSizeY)), RText))
        {
            RToggle = 1;
        }
    }
	public virtual void Main()
	{
	}
}
