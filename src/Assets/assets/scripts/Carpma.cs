using UnityEngine;

public class Carpma : MonoBehaviour
{
    
    
    /// <summary>
    /// This needs a trigger collider and a Rigidbody on one side.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        // get information with touched object with primitive data structure
        print(other.gameObject.name + "ile temasa geçti");
    }

    void Start()
    {
        
    }
    
    void Update()
    {
        
    }
}
