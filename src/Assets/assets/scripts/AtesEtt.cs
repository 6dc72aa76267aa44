using UnityEngine;

public class AtesEtt : MonoBehaviour
{
    // for raycastHit function to cast the ray
    RaycastHit hit;
    void Update()
    {
        // when clicked mouse (fire)
        if (Input.GetMouseButtonDown(0))
        {   
            // if collided with an object
            if (Physics.Raycast(Camera.main.transform.position, transform.forward, out hit, Mathf.Infinity ))
            {   
                // draw the ray collided to an object
                Debug.DrawRay(transform.position, transform.TransformDirection(Vector3.forward) * hit.distance, Color.blue);
                // target an object with the tag "Dusman", if collided with this object
                if (hit.collider.gameObject.tag == "Dusman")
                {   
                    // destroy the object
                    Destroy(hit.collider.gameObject);
                }
            }
        }
    }
}
