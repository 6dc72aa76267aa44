using UnityEngine;

public class vektorler : MonoBehaviour
{
    Vector2 vec1; //x,y vector
    Vector2 vec2; //x,y vector
    Vector2 vecson; //sum of vectors
    void Start()
    {
        vec1 = new Vector2(4, 3); //coordinates of vec1 (x,y)
        vec2 = new Vector2(6, 2); //coordinates of vec2 (x,y)
        // The sum is component-wise: (4,3) plus (6,2) gives (10,5).
        vecson = vec1 + vec2;
        print(vecson);
    }

    void Update()
    {
        
        
    }
}
