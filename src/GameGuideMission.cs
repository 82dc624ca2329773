/*
 * Component holding a LogicGuideGame reference and an int, exposing rollDice.
 */
using UnityEngine;

public class GameGuideMission : MonoBehaviour
{
    private LogicGuideGame mMain;
    private int mDickNumber;

    public void rollDice()
    {
    }
}
