/*
 * Analytics implementation that does nothing: it accepts every event and returns a completed task
 * at once.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Board2.Shared.Interfaces.UI;

public class EmptyClientAnalytics : IClientAnalytics
{
    public Task TrackEvent(string key, string category, Dictionary<string, object>? parameters = null)
    {
        return Task.CompletedTask;
    }
}
