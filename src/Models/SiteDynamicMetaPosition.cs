/*
 * Where meta is placed: Head is 0 and the default, then BodyTop 1 and BodyBottom 2.
 */
namespace Board2.Shared.Models;

public enum SiteDynamicMetaPosition
{
    Head = 0,
    BodyTop,
    BodyBottom
}
