using UnityEngine;

public class control : MonoBehaviour
{

    void Update()
    {
        // if released key SPACE, intensity is 100
        if (Input.GetKeyUp(KeyCode.Space))
        {
            // This runs only on release and needs a Light on this same object.
            GetComponent<Light>().intensity = 100f;
        }
    }
}
