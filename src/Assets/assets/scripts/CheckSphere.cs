using UnityEngine;

public class CheckSphere : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        // check a sphere of radius 1
        if (Physics.CheckSphere(this.transform.position, 1f))
        {
            // touch an object
            print("carpma gerçekleşti");
        }
    }
}
