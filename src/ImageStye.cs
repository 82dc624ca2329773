using UnityEngine;
using UnityEngine.UI;


public class ImageStye : MonoBehaviour {
	Image image;
	// Use this for initialization
	void Start () {
		image = transform.GetComponent<Image>();
	}
	
	// Update is called once per frame
	void Update () {
		float r= image.color.r;
		float g= image.color.g;
		float b= image.color.b;
		// Alpha rises from 0 to 1 over one second and falls back over the next, e.g. 0.5 at 1.5 s.
		// The colour channels stay as they are.
		float alph = Mathf.PingPong(Time.time / 1f, 1f);
		image.color =new Color(r,g,b,alph);
	}
}
