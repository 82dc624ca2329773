/*
 * Writes the application version, after a fixed prefix, into the assigned text on start.
 */
using Monopoly;
using UnityEngine;
using UnityEngine.UI;

public class VersionUI : MonoBehaviour {
    public Text mVersionText;

	// Use this for initialization
	void Start ()
    {
        mVersionText.text = "当前版本：" + Application.version;
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}
}
