/*
 * Sets up a board block's effects. Awake finds or creates a chain particle and hides it, loads the
 * upgrade prefab, and finds the block's 2D chain marker in the background UI by name. setChain
 * toggles that marker, and upgrade spawns the prefab under the block and removes it three seconds
 * later.
 */
using UnityEngine;
using System.Collections;

public class StaticBlockInfo : MonoBehaviour 
{
    private GameObject mChainParticle;
    private GameObject mUpgradeParticle;
    /// <summary>
    /// Shared by every upgrade coroutine, so no new wait object is created per call.
    /// </summary>
    private WaitForSeconds mWait;
    private GameObject m2DChain;

    // Use this for initialization
    void Awake ()
    {
        Transform tran = transform.Find("jianzhuliansuo");
        if (null == tran)
        {
            mChainParticle = Instantiate(Resources.Load("Effect/Prefabs/jianzhuliansuo") as GameObject);
        }
        else
        {
            mChainParticle = tran.gameObject;
        }

        if (mChainParticle.activeSelf)
        {
            mChainParticle.SetActive(false);
        }

        mUpgradeParticle = Resources.Load("Prefab/Model/Box/laqi") as GameObject;

        mWait = new WaitForSeconds(3);

        // Drops the first five characters of the object's name, so a name like abcde7 looks up
        // chain7.
        string name = transform.name.Substring(5);
        m2DChain = GameObject.Find("BackgroundBuildingUI/Canvas/Chain/chain" + name).gameObject;

        if (m2DChain.activeSelf)
        {
            m2DChain.SetActive(false);
        }

    }

    public void setChain(bool chain)
    {
        if (m2DChain.activeSelf != chain)
        {
            m2DChain.SetActive(chain);
        }
    }

    public void upgrade()
    {
        // The prefab's own local position is read before parenting and restored afterwards, so it
        // keeps that offset relative to the block.
        GameObject go = GameObject.Instantiate(mUpgradeParticle);
        Vector3 lp = go.transform.localPosition;
        go.transform.parent = transform;
        go.transform.localPosition = lp;
        go.transform.localScale = Vector3.one;
        StartCoroutine(delay(go));
    }

    IEnumerator delay(GameObject go)
    {
        yield return mWait;

        Destroy(go);
    }
}
