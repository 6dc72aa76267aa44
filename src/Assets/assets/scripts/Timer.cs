using UnityEngine;

public class Timer : MonoBehaviour
{
    // variable type is float
    float time;
    void Start()
    {
        
    }

    /// <summary>
    /// It adds one per frame, so it counts frames, not seconds.
    /// </summary>
    void Update()
    {
        // every frame, increases value of time
        time++;
        print(time);
    }
}
