/*
 * Declares an empty MonoBehaviour that adds no behaviour when attached.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Monopoly;

public class UIMachGame : MonoBehaviour {

}
