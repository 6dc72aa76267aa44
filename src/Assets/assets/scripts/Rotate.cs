using UnityEngine;

public class Rotate : MonoBehaviour
{
    // I want to rotate the object according to this vector
    // assigning it from the editor
    // Je peux faire tourner l'objet c'est un vecteur la modifieé en editeur
    public Vector3 donme;
    public Vector3 ileri;
    void Start()
    {

    }

    void Update()
    {
        // my object will rotate
        // mon objet va tourner
        transform.Rotate(donme);
        // It moves along local axes after rotating, so the direction changes with each rotation.
        transform.Translate(ileri);
    }
}
