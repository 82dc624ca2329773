/*
 * Finds the helicopter blade children in Awake and turns the back blades each frame.
 */
using UnityEngine;

public class Copter : MonoBehaviour
{
    private Transform mMainBlades;
    private Transform mBackBlades;

    void Awake()
    {
        mMainBlades = transform.Find("SM_Veh_Helicopter_Blades_Main_01");
        mBackBlades = transform.Find("SM_Veh_Helicopter_Blades_Back_01");
    }

    // Update is called once per frame
    void Update()
    {
        
        // The back blades turn 180 degrees per second about the local forward axis, one full turn
        // every 2 seconds.
        mBackBlades.Rotate(Vector3.forward,180 * Time.deltaTime);
    }
}
