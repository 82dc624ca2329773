/*
 * Drives a loading screen whose percentage eases toward a target instead of jumping to it.
 * startLoading opens the UI and resets the state. Progress raises the target and sets a speed so
 * the target is reached in the given time. Main calls update every frame to move the value
 * forward. finishLoading sets the target to 100 and closes the screen once it is reached, or
 * closes it at once when forced.
 */
using UnityEngine;

public class GlobalLoading : Singleton<GlobalLoading>
{
    public string path = "UI/Prefab/UI_loading";
    UIProgress mProgress = null;
    float mCurrent = 0f;
    float mDestination = 0f;
    float mSpeed = 2f;
    bool mNeedClose = false;
    bool mLoading = false;

    public GlobalLoading() { }

    public void startLoading()
    {
        mLoading = true;
        mProgress = Singleton<UIManager>.Instance.openUI<UIProgress>("GlobalLoading", path, UIManager.Level.Normal);
        mCurrent = 0f;
        mDestination = 0f;
        mSpeed = 1.0f;
        mNeedClose = false;
        mProgress.SetLoadingPercentage(mCurrent);
        mProgress.setTips(ClientConfig.Instance.getTips());
    }

    public void finishLoading(bool force = false)
    {
        if (force)
        {
            close();
            return;
        }
        mDestination = 100f;
        if (mCurrent >= mDestination)
        {
            close();
        }
        else
        {
            float leftPercent = mDestination - mCurrent;
            mSpeed = leftPercent * 2f;
            mNeedClose = true;
        }
    }

    // progress: 进度百分比
    // time: 将这个进度补上所需时间（单位: s）
    public void Progress(int progress, float time = 1.0f)
    {
        // A target below the current one is ignored, so the bar never moves backward.
        if (progress < mDestination)
            return;

        // Example: with mCurrent at 20, progress 60 and time 2, the speed is 20 per second, so
        // update reaches 60 after about two seconds.
        mSpeed = (float)(progress - mCurrent) / (time);
        mDestination = progress;
    }

    public void update()
    {
        if (mLoading == false)
            return;

        if (mCurrent < mDestination) {
            mCurrent += mSpeed * Time.deltaTime;
            if (mCurrent > 100f)
                mCurrent = 100f;
            mProgress.SetLoadingPercentage(Mathf.FloorToInt(mCurrent));
        } else if (mNeedClose) {
            mNeedClose = false;
            close();
        }
    }

    void close()
    {
        mLoading = false;
        Singleton<UIManager>.Instance.close("GlobalLoading");
    }
}
