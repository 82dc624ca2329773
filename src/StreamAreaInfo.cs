/*
 * Swaps this object's mesh material using a 1-based index into MaterialList, and logs a warning
 * without changing anything when the index is out of range.
 */
using UnityEngine;
using System.Collections.Generic;

public class StreamAreaInfo : MonoBehaviour 
{
	public List<Material> MaterialList = new List<Material>();

    private MeshRenderer mMeshRenderer = null;

	// Use this for initialization
    void Awake()
    {
        mMeshRenderer = GetComponent<MeshRenderer>();
    }

	public void changeMaterial(int index)
	{
        // 当index > 1000 时，index = index % 1000 + 8;
        if (index > 1000)
        {
            index = index % 1000 + 8;
        }

        // For example, 3 selects MaterialList[2], 1003 becomes 11 and then 10, and 0 becomes -1
        // and is rejected.
        index--;
        if (index >= MaterialList.Count || index < 0)
        {
            Debug.LogWarning("StreamAreaInfo::changeMaterial index(" + index + ") is out of Range!");
            return ;
        }
        mMeshRenderer.material = MaterialList[index];
	}
}
