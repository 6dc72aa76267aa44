using UnityEngine;

/// <summary>
/// Shoots from this object's own position along its forward axis when the left button is pressed.
/// </summary>
public class AtesEt : MonoBehaviour
{
    // this data reservs out put of reflection
    RaycastHit hit;

    void Update()
    {
        // if left click on mouse (Fire)
        if (Input.GetMouseButtonDown(0))
        {
            // if hitted to around
            if ( Physics.Raycast(transform.position, transform.forward, out hit, Mathf.Infinity))
            {
                // if "GameObject when hitted around has hit component"
                if (hit.collider.gameObject.tag == "Dusman")
                { 
                    // for the second filter, if an object has hit component
                    print("Hit the bang");
                    // destroying that object (especially subject to name "dusman")
                    Destroy (hit.collider.gameObject);
                }
            }
        }
    }
}
