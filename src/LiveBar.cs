/*
 * Every frame, the health bar's Image fill is set to actualLife/maxLife. While life is positive, a
 * coroutine subtracts lifeLow every 20 seconds. Once life is below 1, the game over camera object
 * is activated and objectDead is destroyed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LiveBar : MonoBehaviour
{
    public UnityEngine.UI.Image lifeBar;
    public float actualLife = 100f;
    public float maxLife = 100f;
    public float lifeLow;
    public float lifeAdd;
    public GameObject cameraGameOver;
    public GameObject objectDead;
    bool lowering;

    void Update()
    {
        lifeBar.fillAmount = actualLife / maxLife;

        // The lowering flag allows only one countdown coroutine to run at a time.
        if(actualLife > 0 && !lowering)
        {
            StartCoroutine(lowerLife());
        }

        if (actualLife < 1)
        {
            cameraGameOver.SetActive(true);
            Destroy(objectDead);

        }
    }

    IEnumerator lowerLife()
    {
        lowering = true;
        yield return new WaitForSeconds(20f);
        actualLife -= lifeLow;
        lowering = false;
    }

    public void addLife()
    {
        // Refills to exactly 100 whatever maxLife is; for example, at 35 lifeAdd becomes 65.
        lifeAdd = 100 - actualLife;
        actualLife += lifeAdd;
    }
}
