/*
 * Converts tags between display form and URL form, where underscores stand for spaces.
 */
using System;
using System.Net;

namespace Board2.Shared.Extensions;

public static class TagExtensions
{
    public static string FormatTagFromUrl(this string tag)
    {
        // Trimming, replacing underscores and lower-casing all happen before decoding, so an
        // encoded %5F comes back as an underscore.
        return WebUtility.UrlDecode(tag.Trim().Replace('_', ' ').ToLower());
    }

    public static string FormatTagToUrl(this string tag)
    {
        return WebUtility.UrlEncode(tag.Replace(' ', '_'))!;
    }
}
