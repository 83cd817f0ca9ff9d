/*
 * Each physics step, moves this object to the followed object's x and y, clamped to the minCamPos
 * to maxCamPos box, while keeping its own z.
 */
using UnityEngine;

public class Follow : MonoBehaviour
{

    public GameObject follow;

    public Vector2 minCamPos, maxCamPos;



    // Start is called before the first frame update
    void Start()
    {

    }

    void FixedUpdate()
    {

        
        float posX = follow.transform.position.x;
        float posY = follow.transform.position.y;

        // For example, a target at x=50 with maxCamPos.x=40 places this object at x=40.
        transform.position = new Vector3(Mathf.Clamp(posX, minCamPos.x, maxCamPos.x), Mathf.Clamp(posY, minCamPos.y, maxCamPos.y), transform.position.z);
    }
}
