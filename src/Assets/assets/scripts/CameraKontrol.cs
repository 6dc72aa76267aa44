using UnityEngine;

public class CameraKontrol : MonoBehaviour
{
    private bool isMainCamera = true;
    Animator animator;
    void Start()
    {
        // The Animator needs both states.
        animator = GetComponent<Animator>();
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space))
        {
            cameraChange();
        }
    }
    private void cameraChange()
    {
        if (isMainCamera)
        {
            animator.Play("anaKamera");                                 //we are withdrawing the animation of main camera
        }
        else
        {
            animator.Play("ekKamera");                                  //we are withdrawing the animation of other camera
        }
        // The flag flips after playing, so the first Space press plays anaKamera and the next
        // plays ekKamera.
        isMainCamera = !isMainCamera;
    }
}
