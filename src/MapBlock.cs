/*
 * Drives one board square: picks its sprite, shows the square's number badge, and creates or
 * removes roadblock objects while shifting the standing player aside. Awake links the square to
 * its badge through the number in the object's name. Roadblocks are stored by block index so they
 * can be removed later or cleaned up on disable.
 */
using UnityEngine;
using System.Collections.Generic;
using Monopoly;
using UnityEngine.UI;
using DG.Tweening;

public class MapBlock : MonoBehaviour
{
    private Image mImage;
    private MapBlockNumber mNumber;
    public List<Sprite> spriteList = new List<Sprite>();

    /// <summary>
    /// Roadblock objects keyed by block index; one entry per block at most.
    /// </summary>
    Dictionary<int, GameObject> obstracle = new Dictionary<int, GameObject>();

    void Awake()
    {
        mImage = GetComponent<Image>();
        // The name is expected to be "block" plus its index, so "block12" finds
        // "BackgroundNumberUI/Canvas/Number/NumberImage12".
        string index = this.transform.name.Substring("block".Length);
        Transform nearNumber = GameObject.Find("BackgroundNumberUI/Canvas/Number/NumberImage" + index).transform;
        if (nearNumber)
        {
            mNumber = nearNumber.GetComponent<MapBlockNumber>();
        }
    }

    void OnDisable()
    {
        // Spawned roadblock objects are destroyed with their entries.
        foreach (GameObject g in obstracle.Values)
        {
            Destroy(g);
        }
        obstracle.Clear();
    }

    public void setSprite(int index)
    {
        // An out-of-range index logs an error and keeps the current sprite.
        if (index < 0 || index >= spriteList.Count)
        {
            Debug.LogError("index is out of range![MapBlock.setSprite]");
            return;
        }
        mImage.sprite = spriteList[index];
    }

    public void showNumber(bool show, int number = 0)
    {
        // Activation happens before the number is set, so hiding still passes the number (default
        // 0) to the badge.
        mNumber.gameObject.SetActive(show);
        mNumber.setNumber(number);
    }

    public void changeSprite()
    {

    }

    public void showObstracle(bool show, string name, Transform trans, int blockIndex = -1, Player p = null)
    {
        switch (name)
        {
            case "Bomb":


                break;
            // Showing twice for the same block without hiding first throws, because Dictionary.Add
            // rejects a duplicate key; hiding a block with no entry also throws.
            case "BarrideCade":
                if (show)
                {
                    GameObject g = GameObject.Instantiate(Resources.Load<GameObject>("Prefab/RoadEnd/roadEnd"));
                    PlayerController c = p.playerController();

                    g.transform.position = trans.transform.position;
                    obstracle.Add(blockIndex, g);

                    float angle = 0;
                    float X = 0;
                    float Z = 0;

                    float OX = 0;
                    float OZ = 0;

                    // Corner blocks 0, 9, 18 and 27 each get their own rotation and offset. Blocks
                    // 1 to 8 and 19 to 26 turn 90 degrees, shift the barrier x by -0.4 and the
                    // player x by 0.5; blocks 10 to 17 and 28 to 35 keep 0 degrees, shift the
                    // barrier z by 0.4 and the player z by -0.5. Corners do not move the player.
                    if (blockIndex == 18)
                    {
                        angle = -30;
                        X = -0.83f;
                        Z = 1.28f;
                    }
                    else if (blockIndex == 0)
                    {
                        angle = 30;
                        X = 0.2f;
                        Z = -2.26f;
                    }
                    else if (blockIndex == 9)
                    {
                        angle = 60;
                        X = -1.27f;
                        Z = -0.52f;
                    }
                    else if (blockIndex == 27)
                    {
                        angle = 60;
                        X = 1.7f;
                        Z = 0.38f;
                    }
                    else if ((blockIndex > 0 && blockIndex < 9) || (blockIndex < 27 && blockIndex > 18))
                    {
                        angle = 90;
                        X = -0.4f;
                        Z = 0;
                        OX = 0.5f;
                        OZ = 0;
                    }
                    else if ((blockIndex > 9 && blockIndex < 18) || (blockIndex <= 35 && blockIndex > 27))
                    {
                        angle = 0;
                        X = 0;
                        Z = 0.4f;
                        OX = 0;
                        OZ = -0.5f;
                    }


                    g.transform.localEulerAngles = new Vector3(0, angle, 0);

                    Vector3 v = g.transform.localPosition;
                    g.transform.localPosition = new Vector3(v.x + X, v.y, v.z + Z);
                    Vector3 v2 = c.transform.position;
                    Vector3 newV2 = new Vector3(v2.x + OX, v2.y, v2.z + OZ);
                    // The player is moved to its own current position plus the offset, for example
                    // block 5 moves it 0.5 along x.
                    c.positionOffset(newV2);
                }
                else
                {
                    GameObject.Destroy(obstracle[blockIndex]);
                    obstracle.Remove(blockIndex);
                }


                break;
        }
    }
}
