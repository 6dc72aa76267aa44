using UnityEngine;

public class DrawRay : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        // drawing a line, like raycasting
        Debug.DrawRay(this.transform.position,this.transform.forward,Color.blue);
    }
}
