using UnityEngine;

public class AudioDefine
{
}

/// <summary>
/// Values 0-14 follow AudioManager's clip list (ch_dice … ch_select); GameStart uses the shared
/// guide clip.
/// </summary>
public enum AudioActionType
{
    CanDice,
    DiceOver,
    Stay,
    UseCard,
    Work,
    Prision,
    MoneyIncrease,
    MoneyDecrease,
    GetHouse,
    StaminaIncrease,
    StaminaDecrease,
    NotEnoughStamina,
    Win,
    Lose,
    SelectRole,
    GameStart,
    GameEnd,
}
