using UnityEngine;

/// <summary>
/// Find only sees active objects, so if none is named Cylinder, Start throws.
/// </summary>
public class Find : MonoBehaviour
{
    // for an object missing (the object's active status is deactive)
    void Start()
    {
        // Find function used for finding "GameObject", "script", and etc.
        GameObject.Find("Cylinder").SetActive(false);
    }
}
