/*
 * Adds one win to the LevelSixData on prog the first frame after on becomes 1, and only once.
 */
using UnityEngine;
[System.Serializable]
public class GoodBarLevelSix : MonoBehaviour
{
    public GameObject prog;
    public int used=0;
    public int on=0;

    public virtual void Update()
    {
        LevelSixData levelProg;
        levelProg = (LevelSixData)prog.GetComponent(typeof(LevelSixData));
        // used latches after the first count, so on staying at 1 adds no more wins.
        if(on == 1 && used == 0)
        {
            levelProg.win = levelProg.win + 1;
            used = 1;
        }
    }
	public virtual void Main(){}
}
