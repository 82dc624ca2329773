/*
 * Provides one process-wide stopwatch, started when the class is first used.
 */
using UnityEngine;
using System.Diagnostics;

public class GlobalTimer
{
    public static Stopwatch mWatch = InitWatch();

    private static Stopwatch InitWatch()
    {
        Stopwatch watch = new Stopwatch();
        watch.Start();
        return watch;
    }

    /// <summary>
    /// Returns the elapsed milliseconds since start, not Stopwatch ticks.
    /// </summary>
    public static long Ticks
    {
        get
        {
            return mWatch.ElapsedMilliseconds;
        }
    }

}
