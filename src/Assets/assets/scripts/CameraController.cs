/*
 * Mouse-look: vertical mouse motion pitches this object locally, clamped to ±90 degrees, while
 * horizontal motion yaws the assigned Panzer_VI_E around its up axis.
 */
using UnityEngine;

public class CameraController : MonoBehaviour
{
    // for camera mouseSensitivity
    public float mouseSensivity = 100f;
    float xRotation = 0f;


    public GameObject Panzer_VI_E;
    
    void Update()
    {
        // rotate vertically and horizantally
        float mouseX = Input.GetAxis("Mouse X")*Time.deltaTime*mouseSensivity;
        float mouseY = Input.GetAxis("Mouse Y")*Time.deltaTime*mouseSensivity;
        xRotation -= mouseY;
        // Clamping the accumulated pitch stops the view flipping past straight up or down.
        xRotation =  Mathf.Clamp(xRotation,-90f,90f);
        // true camera controller
        transform.localRotation = Quaternion.Euler(xRotation,0f,0f);
        
        // rotation controller
        Panzer_VI_E.transform.Rotate(Vector3.up * mouseX);
    }
}
