/// <summary>
/// Card record copied from a Monopoly.CardInfo. The integer Condition is cast straight to
/// TriggerType, where 0 is TT_Roll and 1 is TT_Event; other integers are not checked.
/// </summary>
public class Card
{
    public enum TriggerType
    {
        TT_Roll,
        TT_Event
    }

    public int cid;
    public int status;
    public int count;
    public TriggerType condition;
    public int consume;
    public string name;
    public string desc;
    public string icon;

    public Card(Monopoly.CardInfo info)
    {
        cid = info.Cid;
        status = info.Status;
        count = info.Count;
        consume = info.Consume;
        name = info.Name;
        desc = info.Desc;
        icon = info.Icon;

        condition = (TriggerType)info.Condition;
    }
}
