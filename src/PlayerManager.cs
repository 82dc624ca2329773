/*
 * Keeps every Player by uid, remembers which one is local, and ranks players by money. create
 * registers a player once and gives it a provisional rank equal to the number of players so far.
 * updatePlayerRankList later reorders the ranks by money and announces the change. update,
 * fixedUpdate and destroy pass on to every registered player.
 */
using UnityEngine;
using System.Collections.Generic;

using Monopoly;

public class PlayerManager : Singleton<PlayerManager>
{
    private Dictionary<string, Player> mPlayers = new Dictionary<string, Player>();
    private Player mLocalPlayer = null;

    /// <summary>
    /// A uid that is already registered returns the existing player unchanged. Otherwise the new
    /// player is local when its uid matches UserInfo or forceLocal is set.
    /// </summary>
    public Player create(PlayerInfo info, bool forceLocal = false)
    {
        Player player = null;
        if (mPlayers.ContainsKey(info.Uid))
        {
            player = mPlayers[info.Uid];

            Debug.LogWarning("Player with specified id <" + info.Uid + "> is already exist!");

            return player;
        }

        bool localPlayer = info.Uid.Equals(UserInfo.Instance.uid);
        if (forceLocal)
        {
            localPlayer = true;
        }
        
        player = new Player(localPlayer);

        mPlayers.Add(info.Uid, player);

        player.init(info);

        // The player was added before this line, so the third player created gets rank 3 until the
        // list is re-sorted.
        player.currentRankIndex = mPlayers.Count;

        if (localPlayer)
        {
            mLocalPlayer = player;
        }

        return player;
    }

    public Player getActor()
    {
        return mLocalPlayer;
    }

    public int getPlayerCount()
    {
        return mPlayers.Count;
    }

    /// <summary>
    /// Ranks run from 1 in descending order of money. Equal money compares as 0 and List.Sort is
    /// not stable, so tied players still get distinct ranks in no fixed order. For example, money
    /// of 500, 300 and 500 gives the two 500s ranks 1 and 2 and the 300 rank 3.
    /// </summary>
    public void updatePlayerRankList()
    {
        // 进行一次金钱数目的排序
        List<Player> players = new List<Player>();
        foreach (KeyValuePair<string, Player> pair in mPlayers)
        {
            players.Add(pair.Value);
        }

        players.Sort(new PlayerComparer());
        for (int i = 0; i < players.Count; ++i)
        {
            players[i].currentRankIndex = i + 1;
        }

        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.PlayerMoneyRankListUpdateEvent);
    }

    public Player getPlayer(string uid)
    {
        Player player = null;
        mPlayers.TryGetValue(uid, out player);
        if (null == player)
        {
            Debug.LogWarning("Player with specified id <" + uid + "> is not exist!");
        }

        return player;
    }

    /// <summary>
    /// An unknown uid is ignored; the local player reference is dropped when that player is
    /// removed.
    /// </summary>
    public void destroyPlayer(string uid)
    {
        Player player = null;
        mPlayers.TryGetValue(uid, out player);
        if (null == player)
        {
            return;
        }

        player.destroy();

        mPlayers.Remove(uid);
        if (player == mLocalPlayer)
        {
            mLocalPlayer = null;
        }
    }

    public void destroy()
    {
        foreach (KeyValuePair<string, Player> pair in mPlayers)
        {
            pair.Value.destroy();
        }

        mPlayers.Clear();
        mLocalPlayer = null;
    }

    public void update(float delta)
    {
        foreach (KeyValuePair<string, Player> pair in mPlayers)
        {
            pair.Value.update(delta);
        }
    }

    public void fixedUpdate()
    {
        foreach (KeyValuePair<string, Player> pair in mPlayers)
        {
            pair.Value.fixedUpdate();
        }
    }
}

class PlayerComparer : IComparer<Player>
{
    public PlayerComparer()
    {
    }

    /// <summary>
    /// Returns a negative value when x has more money, so sorting puts the richest first.
    /// </summary>
    public int Compare(Player x, Player y)
    {
        if (x.money == y.money)
        {
            return 0;
        }

        return x.money > y.money ? -1 : 1;
    }
}
