/*
 * on destroys des and spawns NextOrb at pos's position and rotation.
 */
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
        // Destroy takes effect at the end of the frame, so both objects exist briefly.
        Destroy(des);
        Instantiate(NextOrb, pos.transform.position, pos.transform.rotation);
    }

	public virtual void Main()
	{
	}
}
