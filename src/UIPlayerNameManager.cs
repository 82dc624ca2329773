/*
 * Creates one name label for each PlayerModelCompleteEvent, places it under this object, and binds
 * it to the event's player and transform. It listens only while enabled, and destroying the
 * manager destroys every label it made.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Monopoly;

public class UIPlayerNameManager : MonoBehaviour
{
    GameObject mNamePrefab;

    List<GameObject> mPlayerNameList = new List<GameObject>();



    void Awake()
    {
        mNamePrefab = Resources.Load("UI/Prefab/Role/PlayerName") as GameObject;
    }


    void OnEnable()
    {
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.PlayerModelCompleteEvent, onPlayer);
    }


    void OnDisable()
    {
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.PlayerModelCompleteEvent, onPlayer);
    }

    void onPlayer(EventBase eb)
    {
        // eb must be a PlayerNameEvent, or this cast throws.
        PlayerNameEvent e = (PlayerNameEvent)eb;
        GameObject obj = Instantiate(mNamePrefab);
        obj.transform.parent = transform;
        obj.transform.localScale = Vector3.one;
        obj.GetComponent<UIPlayerName>().setData(e.eventValue as Player,e.trans);
        mPlayerNameList.Add(obj);
    }


    void OnDestroy()
    {
        foreach(var item in mPlayerNameList)
        {
            Destroy(item);
        }
        mPlayerNameList.Clear();
    }

}
