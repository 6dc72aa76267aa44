using UnityEngine;

public class IntenSity : MonoBehaviour
{
    // the light whose range is set
    public Light light;

    void Start()
    {
        
    }

    /// <summary>
    /// Setting it every frame overrides any other change to the range.
    /// </summary>
    void Update()
    {
        // keep the light range at 12
        light.range = 12f;
    }
}
