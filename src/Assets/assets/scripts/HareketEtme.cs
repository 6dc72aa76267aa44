using UnityEngine;

public class HareketEtme : MonoBehaviour
{
    // for determine how fast the tank will be
    public float speed;

    void Start()
    {
        
    }

    void Update()
    {
        // like frame rates
        Vector3 direction = new Vector3(0,0,Input.GetAxis("Vertical"))*Time.deltaTime*speed;
        // Translate moves in local space, so the tank follows its own facing.
        transform.Translate(direction);
    }
}
