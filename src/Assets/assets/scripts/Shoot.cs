using UnityEngine;

/// <summary>
/// Fires when P is pressed.
/// </summary>
public class Shoot : MonoBehaviour
{
    // determine first position of fire
    public Transform FirePoint;
    // fire prefab
    public GameObject Fire;
    // hit on binors or enemy :)
    public GameObject HitPoint;
    
    void Update()
    {
        // Ce code ordonne de tirer avec le bouton "P" du clavier
        // this code order to shoot for player pressed "p"
        if (Input.GetKeyDown(KeyCode.P))
        {
            Shooting();
        }
    }

    /// <summary>
    /// It casts from FirePoint along this object's forward axis, not FirePoint's. Effects spawn
    /// only on a hit, so a miss shows nothing. Destroy is deferred to the end of the frame, so
    /// hit.point stays usable after the target is removed.
    /// </summary>
    public void Shooting(){
        // I would like to detect collision with raycast.
        // J'aimerais detecter les collision avec raycast
        RaycastHit hit;
        // if raycast is colliding an object...
        // si raycast rentre en contact avec un objet
        if (Physics.Raycast(FirePoint.position, transform.TransformDirection(Vector3.forward), out hit, Mathf.Infinity)){
            // I can see raycast in blue color, it much likes a laser
            // je peut voir raycast en couleur blue, il ressemble a un laser
            Debug.DrawRay(FirePoint.position, transform.TransformDirection(Vector3.forward) * hit.distance, Color.blue);
            // if colliding object tag is "Dusman" then die :)
            // si le tag de l'objet en contact est "Dusman" alors il meurt :)
            if (hit.collider.gameObject.CompareTag("Dusman")){
                // destroy it
                // le détruire
                Destroy (hit.collider.gameObject);
            }
            // instantiate fire object as like an effect
            // instancie le prefab de feu pour montrer une sorte d'arme a feu
            GameObject ins_fire = Instantiate(Fire, FirePoint.position,Quaternion.identity);
            // the same for a point when hit to procedure
            // la meme chose: instancie point [touché, hited]
            GameObject ins_hitPoint = Instantiate(HitPoint, hit.point,Quaternion.identity);
            // destroy it after 1 second
            // une seconde plus tard nous les detruisons
            Destroy(ins_fire, 1);
            // Only the spawned copies are destroyed after one second; the Fire and HitPoint
            // prefabs stay.
            Destroy(ins_hitPoint, 1);
        }
    }
}
