/*
 * Checks that SetData takes the caller's own result and log lists, keeps counters it was not
 * given, and stamps LastUpdate with a later UTC time.
 */
using System.Collections.Generic;
using Obsalin;
using Xunit;

public class AppSessionTests
{
    [Fact]
    public void SetDataTakesTheCallersListsAndKeepsCounters()
    {
        var session = new AppSession("code", "name", new AppSettings());
        // A non-zero counter shows that SetData leaves it alone.
        session.JmlInsert = 3;
        var before = session.LastUpdate;
        var results = new List<Lead>();
        var logs = new List<Log>();
        // The pause makes LastUpdate strictly later than the earlier reading even with a coarse
        // clock.
        System.Threading.Thread.Sleep(20);

        session.SetData(results, logs);

        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.Equal(3, session.JmlInsert);
        Assert.True(session.LastUpdate > before);
        Assert.Equal(System.DateTimeKind.Utc, session.LastUpdate.Kind);
    }
}
