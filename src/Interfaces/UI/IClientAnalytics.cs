/*
 * Sends a named analytics event with a category and optional parameters.
 */
namespace Board2.Shared.Interfaces.UI;

public interface IClientAnalytics
{
    Task TrackEvent(string key, string category, Dictionary<string,object>? parameters = null);
}
