using UnityEngine;
//建筑升级 子弹窗 
public class BuildingUpgradeMessage : MonoBehaviour {

}
