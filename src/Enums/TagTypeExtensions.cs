using System;

namespace Board2.Shared.Enums;

public static class TagTypeExtensions
{
    /// <summary>
    /// Number of named members, which matches the length of the arrays returned by GetValues and
    /// GetNames.
    /// </summary>
    public const int Length = 4;

    /// <summary>
    /// Returns the literal name of each of the four known members. Any other value falls back to
    /// Enum.ToString, which gives an unnamed value as its number in text form.
    /// </summary>
    public static string ToStringFast(this TagType value) =>
        value switch
        {
            TagType.General => "General",
            TagType.Copyright => "Copyright",
            TagType.Character => "Character",
            TagType.Artist => "Artist",
            _ => value.ToString(),
        };

    /// <summary>
    /// True only for the four members listed here. Any other value, such as one that TryParse cast
    /// from an integer, returns false.
    /// </summary>
    public static bool IsDefined(TagType value)
    {
        return value switch
        {
            TagType.General => true,
            TagType.Copyright => true,
            TagType.Character => true,
            TagType.Artist => true,
            _ => false,
        };
    }

    /// <summary>
    /// The name check is ordinal and case-sensitive, so "General" matches and "general" does not.
    /// </summary>
    public static bool IsDefined(string name) => IsDefined(name, allowMatchingMetadataAttribute: false);

    /// <summary>
    /// The flag is ignored. Only exact names match, null returns false, and numeric text such as
    /// "1" also returns false, unlike TryParse.
    /// </summary>
    public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
    {
        return name switch
        {
            "General" => true,
            "Copyright" => true,
            "Character" => true,
            "Artist" => true,
            _ => false,
        };
    }

    public static bool IsDefined(in System.ReadOnlySpan<char> name) => IsDefined(name, allowMatchingMetadataAttribute: false);

    /// <summary>
    /// Compares the span ordinally with each name in turn. An empty span matches none of them and
    /// returns false.
    /// </summary>
    public static bool IsDefined(in System.ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
    {
        var tmp = name;
        return tmp switch
        {
            _ when tmp.Equals("General", System.StringComparison.Ordinal) => true,
            _ when tmp.Equals("Copyright", System.StringComparison.Ordinal) => true,
            _ when tmp.Equals("Character", System.StringComparison.Ordinal) => true,
            _ when tmp.Equals("Artist", System.StringComparison.Ordinal) => true,
            _ => false,
        };
    }

    /// <summary>
    /// Defaults to case-sensitive matching.
    /// </summary>
    public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out TagType value) => TryParse(name, out value, ignoreCase: false, allowMatchingMetadataAttribute: false);

    public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out TagType value, bool ignoreCase) => TryParse(name, out value, ignoreCase, allowMatchingMetadataAttribute: false);

    /// <summary>
    /// Tries the names first and then falls back to integer parsing. With ignoreCase, each name is
    /// compared using OrdinalIgnoreCase; otherwise an exact string switch is used. Examples:
    /// "artist" succeeds only when ignoreCase is true. "3" succeeds in both modes and gives
    /// (TagType)3, whether or not 3 is a named member. Null or "abc" gives default and false.
    /// </summary>
    public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out TagType value, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        if (ignoreCase)
        {
            var tmp = name;

            // Null skips every comparison and falls through to the failing return.
            if (tmp != null)
            {
                if (tmp.Equals("General", System.StringComparison.OrdinalIgnoreCase))
                {
                    value = TagType.General;
                    return true;
                }
                else if (tmp.Equals("Copyright", System.StringComparison.OrdinalIgnoreCase))
                {
                    value = TagType.Copyright;
                    return true;
                }
                else if (tmp.Equals("Character", System.StringComparison.OrdinalIgnoreCase))
                {
                    value = TagType.Character;
                    return true;
                }
                else if (tmp.Equals("Artist", System.StringComparison.OrdinalIgnoreCase))
                {
                    value = TagType.Artist;
                    return true;
                }
                else if (int.TryParse(name, out int _tryParseValue))
                {
                    value = (TagType)_tryParseValue;
                    return true;
                }
            }

            // The out parameter must be assigned before returning. Default is the zero value of
            // TagType.
            value = default;
            return false;
        }
        else
        {
            var tmp = name;

            // A string switch compares exactly and case-sensitively, and null matches no case.
            switch (tmp)
            {
                case "General":
                    value = TagType.General;
                    return true;
                case "Copyright":
                    value = TagType.Copyright;
                    return true;
                case "Character":
                    value = TagType.Character;
                    return true;
                case "Artist":
                    value = TagType.Artist;
                    return true;
                default:
                    // Null reaches this default branch and ends in a false return.
                    if (tmp != null && int.TryParse(name, out int _tryParseValue))
                    {
                        value = (TagType)_tryParseValue;
                        return true;
                    }

                    break;
            }

            value = default;
            return false;
        }
    }

    public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in System.ReadOnlySpan<char> name, out TagType value) => TryParse(name, out value, ignoreCase: false, allowMatchingMetadataAttribute: false);

    public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in System.ReadOnlySpan<char> name, out TagType value, bool ignoreCase) => TryParse(name, out value, ignoreCase, allowMatchingMetadataAttribute: false);

    /// <summary>
    /// Span version of the string parser, with the same order of checks. A span cannot be null, so
    /// an empty span fails every name and the integer parse, then returns default and false.
    /// </summary>
    public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in System.ReadOnlySpan<char> name, out TagType result, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        if (ignoreCase)
        {
            var tmp = name;

            if (tmp.Equals("General", System.StringComparison.OrdinalIgnoreCase))
            {
                result = TagType.General;
                return true;
            }
            else if (tmp.Equals("Copyright", System.StringComparison.OrdinalIgnoreCase))
            {
                result = TagType.Copyright;
                return true;
            }
            else if (tmp.Equals("Character", System.StringComparison.OrdinalIgnoreCase))
            {
                result = TagType.Character;
                return true;
            }
            else if (tmp.Equals("Artist", System.StringComparison.OrdinalIgnoreCase))
            {
                result = TagType.Artist;
                return true;
            }
            else if (int.TryParse(name, out int _tryParseValue))
            {
                result = (TagType)_tryParseValue;
                return true;
            }

            result = default;
            return false;
        }
        else
        {
            var tmp = name;

            switch (tmp)
            {
                // Each case is a discard guarded by an ordinal, case-sensitive comparison, and the
                // cases are tried in the order written.
                case var _ when tmp.Equals("General", System.StringComparison.Ordinal):
                    result = TagType.General;
                    return true;
                case var _ when tmp.Equals("Copyright", System.StringComparison.Ordinal):
                    result = TagType.Copyright;
                    return true;
                case var _ when tmp.Equals("Character", System.StringComparison.Ordinal):
                    result = TagType.Character;
                    return true;
                case var _ when tmp.Equals("Artist", System.StringComparison.Ordinal):
                    result = TagType.Artist;
                    return true;
                default:
                    if (int.TryParse(name, out int _tryParseValue))
                    {
                        result = (TagType)_tryParseValue;
                        return true;
                    }

                    break;
            }

            result = default;
            return false;
        }
    }

    /// <summary>
    /// Builds a new array on each call, so a caller can change it without affecting later calls.
    /// Its order matches GetNames.
    /// </summary>
    public static TagType[] GetValues() =>         new TagType[]         {
            TagType.General,
            TagType.Copyright,
            TagType.Character,
            TagType.Artist,
        };

    /// <summary>
    /// Retrieves an array of the names of the constants in a specified enumeration.
    /// </summary>
    /// <returns>
    /// A string array of the names of the constants in TagType.
    /// </returns>
    public static string[] GetNames() =>         new string[]         {
            "General",
            "Copyright",
            "Character",
            "Artist",
        };

}
