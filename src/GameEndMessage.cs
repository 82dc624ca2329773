using UnityEngine;
//游戏结束
public class GameEndMessage : MonoBehaviour {

}
