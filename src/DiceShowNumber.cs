/*
 * Moves one die along a waypoint path while spinning it to land on a requested face, then snaps it
 * back to its starting pose. Restoring the saved pose makes each face offset apply from the same
 * start on every throw.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DG.Tweening;
using System.Collections;

public class DiceShowNumber : MonoBehaviour
{
    private Vector3 mInitPos;
    private Quaternion mInitRotate;

    public List<Transform> PositionList = null;

    private Dictionary<int, Vector3> mNumberRotates = new Dictionary<int, Vector3>();

    public float rotateFactor =  5f;

    void Start()
    {
        mInitPos = transform.localPosition;
        mInitRotate = transform.localRotation;

        // Euler offsets added to the start pose to show each face. Numbers outside 1 to 6 throw in
        // show.
        mNumberRotates.Add(1, new Vector3(-180, -360, -360));
        mNumberRotates.Add(2, new Vector3(-360, -360, -270));
        mNumberRotates.Add(3, new Vector3(-90, -360, -360));
        mNumberRotates.Add(4, new Vector3(-360, -360, -90));
        mNumberRotates.Add(5, new Vector3(-270, -360, -360));
        mNumberRotates.Add(6, new Vector3(-360, -360, -360));
    }

    //显示数字
    public void show(int number)
    {
        List<Vector3> list = new List<Vector3>();
        for (int i = 0; i < PositionList.Count; ++i)
        {
            list.Add(PositionList[i].position);
        }
        transform.DOPath(list.ToArray(), 1).OnComplete(() => 
        {
            Main.Instance.StartInnerCoroutine(delay());
        });

        Vector3 number_angle = mNumberRotates[number];
        // With rotateFactor 5, each axis gets an extra -1800 degrees, so face 3 becomes (-1890,
        // -2160, -2160).
        number_angle.x += -360 * rotateFactor;
        number_angle.y += -360 * rotateFactor;
        number_angle.z += -360 * rotateFactor;
        transform.DORotate(number_angle, 1, RotateMode.LocalAxisAdd);
    }

    IEnumerator delay()
    {
        // Starts after the 1 s path ends, so the die rests for 1 s and resets about 2 s after
        // show.
        yield return new WaitForSeconds(1);

        transform.localPosition = mInitPos;
        transform.localRotation = mInitRotate;
    }
}
