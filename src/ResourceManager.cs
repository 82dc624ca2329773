/*
 * Thin wrappers over Resources.Load. load returns the asset as a GameObject, or null when the path
 * is missing or the asset is of another type; loadSprite loads a Sprite directly.
 */
using System;
using UnityEngine;
public class ResourceManager : Singleton<ResourceManager>
{
    public ResourceManager()
    {
    }

    public void globalInit()
    {
    }

    public GameObject load(String path)
    {
        UnityEngine.Object o = Resources.Load(path);
        GameObject go = o as GameObject;
        return go;
    }

    public UnityEngine.Object loadObject(String path)
    {
        UnityEngine.Object o = Resources.Load(path);
        return o;
    }

    public Sprite loadSprite(String path)
    {
        Sprite sp = Resources.Load<Sprite>(path);
        return sp;
    }
}
