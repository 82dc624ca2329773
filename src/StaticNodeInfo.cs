/*
 * Describes one path node on the board: a trigger box sized by node type, a highlight particle,
 * and four slots recording which piece names stand on the node. Setup is lazy: init runs from
 * Awake or from the first highLight call, whichever comes first. When a moving piece's trigger
 * collider enters, the node schedules its highlight to turn off for the local actor and tells the
 * player it reached a node.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class StaticNodeInfo : MonoBehaviour 
{
    public static string PathTag = "Path";
	
    public enum Type
    {
        Normal = 0,
        Corner = 1,
    }

    private int nodeIndex;
    public Type type = Type.Normal;
    private GameObject mHighlightParticle = null;
    private WaitForSeconds mWait = null;
    /// <summary>
    /// Ensures init runs only once, even if highLight is called before Awake.
    /// </summary>
    private bool mInit = false;

    /// <summary>
    /// Maps slot index 0 to 3 to the name of the piece in that slot; an empty string means the slot
    /// is free.
    /// </summary>
    private Dictionary<int, string> mPlayers = new Dictionary<int, string>();

    void Awake()
    {
        if (!mInit)
        {
            init();
        }
    }

    public void getIndex(int index)
    {
        nodeIndex = index;
    }

    /// <summary>
    /// Normal nodes get a 2.25 by 4 by 1.35 trigger box, and corner nodes a 3 by 4 by 3 one.
    /// </summary>
    public void staicInit()
    {
        BoxCollider collider = gameObject.AddComponent<BoxCollider>();
        collider.isTrigger = true;
        if (type == Type.Normal)
        {
            collider.size = new Vector3(2.25f, 4, 1.35f);
        }
        else
        {
            collider.size = new Vector3(3, 4, 3);
        }
    }

    public void highLight(bool highlight)
    {
        if (!mInit)
        {
            init();
        }
        mHighlightParticle.SetActive(highlight);
    }

    private void changeBlock(bool bo)
    {
    }

    private void init()
    {
        mHighlightParticle = transform.Find(type == Type.Normal ? "lujinggaoliang_chang" : "lujinggaoliang_zheng").gameObject;
        mWait = new WaitForSeconds(0.3f);
        mInit = true;

        mPlayers.Add(0, string.Empty);
        mPlayers.Add(1, string.Empty);
        mPlayers.Add(2, string.Empty);
        mPlayers.Add(3, string.Empty);
    }

    public void reset()
    {
    }

    public void clear()
    {
        reset();
    }

    public Transform getTarget()
    {
        return transform;
    }

    IEnumerator normalLight()
    {
        yield return mWait;

        highLight(false);
    }

    /// <summary>
    /// Only objects tagged Player count, and they are expected to carry a PlayerController.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {   
        if (other.tag.Equals("Player"))
        {
            Player player = other.GetComponent<PlayerController>().player;
            if (player.isActor)
            {
                // The highlight is turned off 0.3 seconds later, and only for the local actor.
                Main.Instance.StartInnerCoroutine(normalLight());
            }
            player.arriveNode();
        }
    }

    /// <summary>
    /// Arrival writes the name into the first free slot; leaving clears only the first slot that
    /// holds that name.
    /// </summary>
    public void playerArrived(string name, bool arrived)
    {
        if (arrived)
        {
            mPlayers[getPositionIndex()] = name;
        }
        else
        {
            foreach (KeyValuePair<int, string> pair in mPlayers)
            {
                if (pair.Value.Equals(name))
                {
                    mPlayers[pair.Key] = string.Empty;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Returns the first empty slot. When all four are taken it returns 0, so a fifth arrival
    /// overwrites slot 0.
    /// </summary>
    public int getPositionIndex()
    {
        for (int index = 0; index < 4; ++index)
        {
            if(mPlayers[index].Equals(string.Empty))return index;
        }

        return 0;
    }
}
