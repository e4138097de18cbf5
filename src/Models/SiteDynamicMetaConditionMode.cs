/*
 * Starts at 1, so Only is 2 and the default 0 names no mode.
 */
namespace Board2.Shared.Models;

public enum SiteDynamicMetaConditionMode
{
    AllExcept = 1,
    Only
}
