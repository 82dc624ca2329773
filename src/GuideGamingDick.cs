/*
 * Each frame while active, keeps the object's third child hidden.
 */
using UnityEngine;

public class GuideGamingDick : MonoBehaviour {

    private void Awake()
    {

    }
    private void Update()
    {
		if (transform.gameObject.activeSelf) {
			transform.GetChild(2).gameObject.SetActive(false);	
		}
		
	}
}
