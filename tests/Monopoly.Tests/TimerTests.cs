/*
 * Checks the order in which TimerManager fires timers when a removed name is added again and when
 * a callback adds a timer during update.
 */
using System.Collections.Generic;
using Xunit;

public class TimerTests
{
    [Fact]
    public void ANameAddedAgainAfterItsRemovalAndATimerAddedByACallbackBothRun()
    {
        TimerManager timers = new TimerManager();
        List<string> fired = new List<string>();
        timers.addTimer("a", 0, 1, () => fired.Add("old a"), null);
        timers.removeTimer("a");
        timers.addTimer("a", 0, 2, () => fired.Add("a"), null);
        timers.addTimer("b", 0, 1, () =>
        {
            fired.Add("b");
            timers.addTimer("c", 0, 2, () => fired.Add("c"), null);
        }, null);
        for (int i = 0; i < 4; i++)
        {
            timers.update(1);
        }
        // The old "a" never fires after its removal, and c, added from inside b's callback, still
        // fires within the four updates, after a.
        Assert.Equal(new[] { "b", "a", "c" }, fired);
    }
}
