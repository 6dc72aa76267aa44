using UnityEngine;

public class Scroll_Track : MonoBehaviour
{
    // Set the speed of track movement
    [SerializeField]
    private float scrollSpeed = 0.05f;

    private float offset;
    private Renderer r;

    void Start()
    {
        // Assign rendered game object component
        r = GetComponent<Renderer>();
    }

    void Update()
    {
        // Dynamically change the offset value for diverse texture comparison
        offset = (offset + Time.deltaTime * scrollSpeed) % 1;

        // Shift the texture via the calculated offset value
        r.material.SetTextureOffset("_MainTex", new Vector2(offset, 0));
    }
}
