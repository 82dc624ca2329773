/*
 * Hands this node's forward and right vectors to the main camera's follow component whenever a
 * Player-tagged collider enters its trigger.
 */
using UnityEngine;


public class GapNode : MonoBehaviour
{
    public Vector3 forward;
    public Vector3 right;

    void OnTriggerEnter(Collider other)
    {
        if (other.tag.Equals("Player"))
        {
            Camera.main.GetComponent<CameraFollow>().setParameter(forward, right);
        }     
    }
}
