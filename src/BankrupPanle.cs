/*
 * Empty MonoBehaviour with no fields or methods of its own.
 */
using UnityEngine;
using UnityEngine.UI;
using Monopoly;

public class BankrupPanle : MonoBehaviour
{
}
