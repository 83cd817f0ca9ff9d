/*
 * On a non-trigger collision with the Player, destroys the player object, activates the game over
 * camera object and disables the game AudioSource.
 */
using UnityEngine;

public class GameOver : MonoBehaviour
{
    public GameObject audioGame;
    public GameObject cameraGameOver;


    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.transform.CompareTag("Player"))
        {
            Destroy(collision.gameObject);
            cameraGameOver.SetActive(true);
            audioGame.GetComponent<AudioSource>().enabled = false;

        }
    }
}
