using UnityEngine;

public class RigitB : MonoBehaviour
{
    // rigidbody is making dynamic to the object
    public Rigidbody rb;
    // assign the position and the speed of object
    public Vector3 pozisyon;
    public Vector3 hiz;
    void Start()
    {
        // These overwrite any values set in the Inspector.
        pozisyon = new Vector3(1, 1, 1);
        hiz = new Vector3(5, 5, 5);
    }

    /// <summary>
    /// Both are reapplied every frame, and the velocity becomes (50, 50, 50).
    /// </summary>
    void Update()
    {
        // add position and the speed into the loops
        // this loop starts with Update method
        rb.MovePosition(pozisyon);
        // * 10, about scene time (FixedUpdate is for physic effects according to floating time)
        rb.velocity = hiz * 10;
    }
}
