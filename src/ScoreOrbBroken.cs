using UnityEngine;
[System.Serializable]
public class ScoreOrbBroken : MonoBehaviour
{
    public int Score;
    public GameObject NextOrb;
    public Transform pos;
    public GameObject des;
    public ScoreOrbBroken()
    {
        Score = 1;
    }
    public virtual void Update()
    {
    }

    public virtual void on()
    {
        Destroy(des);
        GameObject newOrb = Instantiate(NextOrb, pos.transform.position, pos.transform.rotation) as GameObject;
    }

	public virtual void Main()
	{
	}
}
