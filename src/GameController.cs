using UnityEngine;

public class GameController : MonoBehaviour
{
    public static GameController Inst;

    // Seconds left in the current game.
    public float remainingTime;

    void Awake()
    {
        if (Inst == null)
        {
            Inst = this;
        }
        // If we already have one of these and it's not me, we're a duplicate
        else if (Inst != this)
        {
            Destroy(gameObject);
        }
    }

    public void ExtraTime(int seconds)
    {
        remainingTime += seconds;
    }
}
