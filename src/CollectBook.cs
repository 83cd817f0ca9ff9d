/*
 * When the Player enters this trigger, control moves from one object and camera to another: the
 * outgoing object is destroyed, the cameras swap, and the incoming object's Motion2 and LiveBar
 * scripts are switched on.
 */
using UnityEngine;

public class CollectBook : MonoBehaviour
{
    public GameObject objectGoOut;
    public GameObject objectGoIn;
    public Camera cameraGoOut;
    public Camera cameraGoIn;
    public AudioSource clip;

    private void OnTriggerEnter2D(Collider2D collision)//se ejecuta 1 vez
    {
        if (collision.CompareTag("Player"))
        {
            clip.Play();
            GetComponent<SpriteRenderer>().enabled = false;
            Destroy(objectGoOut);

            cameraGoOut.GetComponent<Camera>().enabled = false;
            cameraGoIn.GetComponent<Camera>().enabled = true;
            // This expects objectGoIn to have at least two children with Motion2. Enabling Motion2
            // only lets its FixedUpdate run; the wheel is driven only if activeMotion is also
            // true.
            objectGoIn.transform.GetChild(0).GetComponent<Motion2>().enabled = true;
            objectGoIn.transform.GetChild(1).GetComponent<Motion2>().enabled = true;
            objectGoIn.GetComponent<LiveBar>().enabled = true;

        }

    }

}
