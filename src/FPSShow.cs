/*
 * Counts frames over windows of caculateTime seconds and draws the resulting frame rate as an
 * on-screen label.
 */
using UnityEngine;

public class FPSShow : MonoBehaviour
{
    public float caculateTime = 0.5f;
    private float mTimePassed;
    private int mFrameCount;

    private float mFPS;
    // Use this for initialization
    void Start ()
    {
	    mTimePassed = 0;
        mFrameCount = 0;
        mFPS = 0;
	}
	
	// Update is called once per frame
	void Update ()
    {
        ++mFrameCount;

	    mTimePassed += Time.deltaTime;
	    // Example: 30 frames over 0.51 s gives about 58.8. Both counters then reset, so each
	    // window is measured on its own.
	    if (mTimePassed > caculateTime)
	    {
	        mFPS = (mFrameCount/mTimePassed);
	        mTimePassed = 0;
	        mFrameCount = 0;
	    }
	}

    void OnGUI()
    {
        GUIStyle tStyle = new GUIStyle();
        tStyle.normal.background = null;    //设置背景填充  
        tStyle.fontSize = 40;       //字体大小  
        tStyle.normal.textColor = new Color(1, 0.5f, 0);
        // The label sits 500 pixels left of the screen centre, in 40-pixel orange text.
        GUI.Label(new Rect(Screen.width/2 - 500, 0, 200, 200), "FPS: " + mFPS, tStyle);
    }
}
