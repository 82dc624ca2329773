/*
 * Singleton that caches Camera.main when init is called.
 */
using UnityEngine;

public class GameCameraManager : Singleton<GameCameraManager>
{
    private Camera mMainCamera;

    public void init()
    {
        mMainCamera = Camera.main;
    }
}
