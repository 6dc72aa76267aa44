using UnityEngine;

public class BoxColl : MonoBehaviour
{
    /// <summary>
    /// This prints the world-space upper corner of the bounds, not the size.
    /// </summary>
    void Start()
    {
        // get BoxCollider max size
        print(GetComponent<BoxCollider>().bounds.max);
    }

    void Update()
    {
        
    }
}
