using UnityEngine;

public class Roll_Wheels : MonoBehaviour
{
    // Define the rotation speed of the wheels
    public float rotationSpeed;
    
    void Update()
    {
        // Add the wheels' component you want to roll
        for(int i = 0; i < this.transform.childCount; i++){
            // Calculate the turn speed relatively as its size
            float size = this.transform.GetChild(i).GetComponent<MeshFilter>().mesh.bounds.size.y;
            // Larger wheels turn fewer degrees per frame: rotationSpeed 10 and a mesh height of 2
            // give 5 degrees.
            float rollingSpeed = rotationSpeed / size;
            // Rotate wheels
            this.transform.GetChild(i).transform.Rotate(rollingSpeed, 0, 0, Space.Self);
        }
        
    }
}
