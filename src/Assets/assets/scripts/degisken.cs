using UnityEngine;

public class degisken : MonoBehaviour
{
    // for an integer rangedegisken for bullet range
    public int rangedegisken;


    void Start()
    {
        // This overwrites the Inspector value, so Degerbir prints 15 after Start.
        rangedegisken = 15;
    }

    void Update()
    {
        
    }
    // for reading the value given
    public void Degerbir()
    {
        print("deger :"+rangedegisken);
    }
}
