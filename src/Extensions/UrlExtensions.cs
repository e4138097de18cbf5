/*
 * Joins a domain, a percent-escaped path and a query string. Each path segment is escaped on its
 * own so the slashes between segments are kept.
 */
using System.Linq;
using System;
using System.Runtime.CompilerServices;
using System.Web;

namespace Board2.Shared.Extensions;

public static class UrlExtensions
{
    public static string Encode(string domain, string path, string queryStr)
    {
        var encodedPath = string.Join("/", path.Split('/').Select(Uri.EscapeDataString));
        // No separator is added. The domain must end with a slash or the path must start with one,
        // and queryStr must include its leading question mark.
        return domain + encodedPath + queryStr;
    }
}
