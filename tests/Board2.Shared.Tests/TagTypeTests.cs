/*
 * Tests that the TagTypeExtensions helpers agree with the runtime's own Enum methods and ToString,
 * and pin down how name checks and parsing treat case, numeric text, undefined values, empty and
 * null input.
 */
using Board2.Shared.Enums;

namespace Board2.Shared.Tests;

public class TagTypeTests
{
    [Fact]
    public void NamesAndValuesMatchTheEnum()
    {
        Assert.Equal(Enum.GetValues<TagType>(), TagTypeExtensions.GetValues());
        Assert.Equal(Enum.GetNames<TagType>(), TagTypeExtensions.GetNames());
        Assert.Equal(TagTypeExtensions.Length, TagTypeExtensions.GetValues().Length);
        Assert.All(TagTypeExtensions.GetValues(), type => Assert.Equal(type.ToString(), type.ToStringFast()));
        // An undefined value has no name, so ToStringFast falls back to its number, as
        // Enum.ToString does.
        Assert.Equal("3", ((TagType)3).ToStringFast());
        Assert.True(TagTypeExtensions.IsDefined(TagType.Character));
        Assert.False(TagTypeExtensions.IsDefined((TagType)3));
    }

    /// <summary>
    /// Name checks are case-sensitive and reject numeric strings, unlike TryParse below.
    /// </summary>
    [Theory]
    [InlineData("Artist", true)]
    [InlineData("artist", false)]
    [InlineData("8", false)]
    [InlineData("", false)]
    public void IsDefinedMatchesNamesExactly(string name, bool expected)
    {
        Assert.Equal(expected, TagTypeExtensions.IsDefined(name));
        Assert.Equal(expected, TagTypeExtensions.IsDefined(name.AsSpan()));
    }

    /// <summary>
    /// Numeric text parses even when undefined, as "99" shows, and "8" yields Artist, so Artist's
    /// value is 8; every failing case leaves default in the out value.
    /// </summary>
    [Theory]
    [InlineData("Copyright", false, true, TagType.Copyright)]
    [InlineData("copyright", false, false, default(TagType))]
    [InlineData("COPYRIGHT", true, true, TagType.Copyright)]
    [InlineData("8", false, true, TagType.Artist)]
    [InlineData("99", true, true, (TagType)99)]
    [InlineData("General1", true, false, default(TagType))]
    [InlineData("", false, false, default(TagType))]
    public void TryParseReadsNamesAndNumbers(string name, bool ignoreCase, bool expected, TagType expectedValue)
    {
        Assert.Equal(expected, TagTypeExtensions.TryParse(name, out var value, ignoreCase));
        Assert.Equal(expectedValue, value);
        Assert.Equal(expected, TagTypeExtensions.TryParse(name.AsSpan(), out var spanValue, ignoreCase));
        Assert.Equal(expectedValue, spanValue);
    }

    [Fact]
    public void NullNameIsNotParsed()
    {
        // Null fails in both case modes rather than throwing.
        Assert.False(TagTypeExtensions.TryParse(null, out var value));
        Assert.False(TagTypeExtensions.TryParse(null, out _, ignoreCase: true));
        Assert.Equal(default, value);
    }
}
