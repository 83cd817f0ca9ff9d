/*
 * When the Player enters this trigger, enables the LiveBar on objectGoIn, which starts its bar
 * updates and life countdown.
 */
using UnityEngine;

public class CollectBook2 : MonoBehaviour
{
    public GameObject objectGoIn;

    private void OnTriggerEnter2D(Collider2D collision)//se ejecuta 1 vez
    {
        if (collision.CompareTag("Player"))
        {
            objectGoIn.GetComponent<LiveBar>().enabled = true;
        }

    }
}
