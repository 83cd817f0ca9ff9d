/*
 * Win pickup: on Player contact, removes this cup and the entering object, stops player's LiveBar,
 * shows cameraWin and silences the game audio.
 */
using UnityEngine;

public class CollectCup : MonoBehaviour
{
    public GameObject audioGame;
    public GameObject player;
    public GameObject cameraWin;

    private void OnTriggerEnter2D(Collider2D collision)//se ejecuta 1 vez
    {
        if(collision.CompareTag("Player"))
        {
            // Destroy takes effect at the end of the frame, so the lines below still run.
            Destroy(this.gameObject);
            player.GetComponent<LiveBar>().enabled = false;
            cameraWin.SetActive(true);

            Destroy(collision.gameObject);
            audioGame.GetComponent<AudioSource>().enabled = false;
        }
    }
}
