using UnityEngine;

public class FlipFlop : MonoBehaviour
{
    // lever is for status of "If Else" loop
    private bool Lever;

    public GameObject Flashlight;
    void Start()
    {
        // It starts true, so the first O press turns the light off whatever its starting state.
        Lever = true;
    }

    void Update()
    {
        // when "o" key pressed, the loop begins
        if (Input.GetKeyDown(KeyCode.O))
        {
            // turn on and off to the light
            if (Lever == true)
            {
                // Flashlight needs a Light component.
                Flashlight.GetComponent<Light>().enabled = false;
                Lever = false;
                print("durum :" + Lever);
            }
            else
            {
                Flashlight.GetComponent<Light>().enabled = true;
                Lever = true;
                print("durum :" + Lever);
            }
        }
    }
}
