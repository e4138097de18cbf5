/*
 * Looks up a callback by GUID and applies a string payload, possibly returning null.
 */
using Board2.Shared.Models;

namespace Board2.Shared.Interfaces;

public interface IWebCallbackService
{
    Task<WebCallback?> Get(Guid guid);
    Task<Dictionary<string, string>?> Apply(Guid guid, Dictionary<string, string> payload);
}
