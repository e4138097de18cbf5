// Stand-in for the maker's CoreUtils library (can't be had): the extensions that Board2.Shared uses.
using System.Globalization;

namespace CoreUtils.Extensions;

public static class DateTimeExtensions
{
    /// <summary>
    /// Whole seconds since 1970-01-01 UTC.
    /// </summary>
    public static long ToUnixTime(this DateTime dateTime)
    {
        return (long)(dateTime - DateTime.UnixEpoch).TotalSeconds;
    }
}

public static class SizeExtensions
{
    private static readonly string[] Units = { "B", "KB", "MB", "GB" };

    /// <summary>
    /// A byte count in B, KB, MB or GB (1024 steps), e.g. 1536 gives "1.5 KB".
    /// </summary>
    public static string ToHumanSize(this int bytes)
    {
        double size = bytes;
        var unit = 0;
        while (Math.Abs(size) >= 1024 && unit < Units.Length - 1)
        {
            size /= 1024;
            unit++;
        }

        return $"{size.ToString("0.#", CultureInfo.InvariantCulture)} {Units[unit]}";
    }
}
