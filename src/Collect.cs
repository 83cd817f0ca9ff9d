/*
 * When a Player-tagged collider enters this trigger, plays the clip, refills that object's
 * LiveBar, and destroys this pickup after 0.3 seconds.
 */
using UnityEngine;

public class Collect : MonoBehaviour
{

    public AudioSource clip;

    private void OnTriggerEnter2D(Collider2D collision)//se ejecuta 1 vez
    {
        if (collision.CompareTag("Player"))
        {
            clip.Play();
            Destroy(this.gameObject, 0.3f);
            collision.GetComponent<LiveBar>().addLife();
        }
    }
}
