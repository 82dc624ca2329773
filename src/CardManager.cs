/*
 * Singleton store of cards keyed by cid. Adding a cid that is already stored merges into the
 * existing entry by summing counts.
 */
using System.Collections.Generic;
using Monopoly;

public class CardManager : Singleton<CardManager>
{
    private Dictionary<int, Card> mCards = new Dictionary<int, Card>();

    public Card addCard(CardInfo info)
    {
        Card card = null;
        mCards.TryGetValue(info.Cid, out card);
        if (card == null)
        {
            card = new Card(info);
            mCards.Add(card.cid, card);
        }
        else
        {
            // Only the count is merged; name, cost and the other fields stay as in the first
            // CardInfo seen for this cid.
            card.count += info.Count;
        }

        return card;
    }

    public List<Card> getCardsByCondition(Card.TriggerType condition,int stamina)
    {
        List<Card> list = new List<Card>();
        foreach (var it in mCards)
        {
            // A card qualifies when its trigger matches and its cost is at most the given stamina;
            // stamina 3 keeps costs 0 to 3.
            if (it.Value.condition == condition && it.Value.consume<=stamina)
            {
                list.Add(it.Value);
            }
        }

        return list;
    }

    public Card getCard(int cid)
    {
        Card card = null;
        mCards.TryGetValue(cid, out card);
        if (card == null)
        {
            // A missing id logs a warning and returns null, so callers must check the result.
            UnityEngine.Debug.LogWarning("Card with specified id: <" + cid + "> is not exist!");
        }

        return card;
    }

    public void remove(int cid)
    {
        if (mCards.ContainsKey(cid))
        {
            mCards.Remove(cid);
        }
    }

    public void clear()
    {
        mCards.Clear();
    }
}
