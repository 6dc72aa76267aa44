using UnityEngine;

public class Lazer : MonoBehaviour
{
    // for raycastHit function to cast ray
    RaycastHit carpma;
    void Start()
    {
        
    }

    /// <summary>
    /// This runs every frame with no input and logs the nearest hit; nothing is logged on a miss.
    /// </summary>
    void Update()
    {
        // if collided with an object, ensures this line of code
        if (Physics.Raycast(transform.position, transform.forward, out carpma, Mathf.Infinity))
        {
            // print documan with hit
            print(carpma.collider.gameObject);
        }
        // else,
        // doesn't return a data
    }
}
