/*
 * Startup stage: `start` registers a completion callback and begins resource initialisation and
 * extraction. The callback only sets `LS_COMPLETE`, and the next `update` moves the game on to the
 * logon stage.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Monopoly;

public class LogicLoading : ILogic
{
    public enum LoadingState
    {
        LS_START,
        LS_UPDATE_RESOURCE,
        LS_COMPLETE,

        LS_NONE
    }

    private LoadingState mLoadingState = LoadingState.LS_NONE;

    public LogicLoading()
    {
    }

    void resourceUpdateCallback()
    {
        mLoadingState = LoadingState.LS_COMPLETE;
    }

    public void start(object param)
    {
        mLoadingState = LoadingState.LS_START;
        Singleton<ResourceUpdateManaer>.Instance.setCallback(resourceUpdateCallback);
        Singleton<ResourceUpdateManaer>.Instance.globalInit();
        Singleton<ResourceUpdateManaer>.Instance.checkExtractResource();
    }

    public void update()
    {
        switch (mLoadingState)
        {
            case LoadingState.LS_COMPLETE:
                // The state is cleared before switching, so the transition happens once even if
                // `update` runs again.
                mLoadingState = LoadingState.LS_NONE;
                Singleton<LogicManager>.Instance.enterLogic(LogicManager.LogicType.LT_LOGON);
                break;
        }
    }

    public void fixedUpdate()
    {
    }

    public void lateUpdate()
    {
    }

    public void end()
    {
    }
}
