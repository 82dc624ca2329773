// Stand-in for the Umeng analytics SDK: each call only writes a log line.
using UnityEngine;

namespace Umeng
{
    public class Analytics
    {
        public static void StartWithAppKeyAndChannelId(string appKey, string channelId)
        {
            Debug.Log("Umeng: start, app key " + appKey + ", channel " + channelId);
        }

        public static void SetLogEnabled(bool value)
        {
            Debug.Log("Umeng: log enabled " + value);
        }

        public static void Event(string eventId)
        {
            Debug.Log("Umeng: event " + eventId);
        }

        public static void PageBegin(string pageName)
        {
            Debug.Log("Umeng: page begin " + pageName);
        }

        public static void PageEnd(string pageName)
        {
            Debug.Log("Umeng: page end " + pageName);
        }
    }

    public class GA : Analytics
    {
        public enum PaySource { Source10 }

        public static void Pay(double cash, PaySource source, string item, int amount, double price)
        {
            Debug.Log("Umeng: pay " + cash + " from " + source + " for " + amount + " x " + item + " at " + price);
        }
    }
}
