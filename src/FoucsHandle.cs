/*
 * Each frame parses a cousin Text as an integer and hides this object once the value is zero or
 * below.
 */
using UnityEngine;
using UnityEngine.UI;
public class FoucsHandle : MonoBehaviour {

	float time;

	// Update is called once per frame
	void Update()
	{
		var obj = transform.parent.parent.GetChild(0).GetChild(1).GetComponent<Text>();
		string str = obj.text;
		time = int.Parse(str);
		if (time <= 0)
		{
			transform.gameObject.SetActive(false);
		}
	}
}
