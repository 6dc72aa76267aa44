using UnityEngine;

public class NewBehaviourScript : MonoBehaviour
{
    // if pressed play then write the comment
    void Start()
    {
        print("start blogunda çalıştı");
    }

    // always write the comment while the scene is being player
    void Update()
    {
        // This logs once per frame, so the console fills quickly.
        print("update blogunda bilgi verdi");
    }
}
