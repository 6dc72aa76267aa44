using UnityEngine;

public class transformk : MonoBehaviour
{
    private void Start()
    {
        //GetComponent<Transform>(), it could be shortened to this: transform
    }

    //vector3 type, used to rotate the object
    public Vector3 yon;
    /// <summary>
    /// It adds yon degrees every frame, in local space by default.
    /// </summary>
    void Update()
    {
        //GetComponent enables access to all components on the specified object (class type).
        GetComponent<Transform>().Rotate(yon);
    }
}
