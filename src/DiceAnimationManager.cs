/*
 * While enabled, listens for bet results and shows each total on one or two dice. Two seconds
 * later it dispatches DiceAnimationCompleteEvent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class DiceAnimationManager : MonoBehaviour
{
    private DiceShowNumber mDice1;
    private DiceShowNumber mDice2;

    void Start()
    {
        mDice1 = transform.Find("touzi").GetComponent<DiceShowNumber>();
        mDice2 = transform.Find("touzi2").GetComponent<DiceShowNumber>();
    }

    private void OnEnable()
    {
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.BetResultEvent, onDiceResult);
    }
    private void OnDisable()
    {
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.BetResultEvent, onDiceResult);
    }

    void onDiceResult(EventBase eb)
    {
        // The event value must be a numeric string. The dice accept only faces 1 to 6, so totals
        // must lie between 1 and 12.
        int value = int.Parse(eb.eventValue as string);

        if (value <= 6)
        {
            mDice1.show(value);
        }
        else
        {
            // The exclusive maximum of 7 picks the first die from max(1, value - 6) to 6, which
            // keeps the second die in 1 to 6. A total of 9 gives a first die of 3 to 6, such as 4
            // and 5; a total of 12 forces 6 and 6.
            int first = UnityEngine.Random.Range(Mathf.Max(1, value - 6), 7);
            mDice1.show(first);
            mDice2.show(value - first);
        }

        Main.Instance.StartInnerCoroutine(delay());
    }


    IEnumerator delay()
    {
        yield return new WaitForSeconds(2);
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.DiceAnimationCompleteEvent);
    }
}
