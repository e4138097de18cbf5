/*
 * Checks that client settings report an empty title or URL. It also checks how a ConversionSetting
 * reads its string parameters as numbers: the Get methods throw on a missing or bad value, and
 * TryGetInt returns null.
 */
using Board2.Shared.Models;
using Board2.Shared.Settings;

namespace Board2.Shared.Tests;

public class SettingsTests
{
    [Fact]
    public void ClientSettingsNeedATitleAndAUrl()
    {
        Assert.Empty(new ClientAppSettings { SiteTitle = "Board", SiteUrl = "https://site.org" }.Validate());
        // Whitespace counts as empty, and both messages come back in that order.
        Assert.Equal(new[] { "SiteTitle can't be empty", "SiteUrl can't be empty" },
            new ClientAppSettings { SiteTitle = " ", SiteUrl = "" }.Validate());
    }

    private static readonly ConversionSetting Setting = new()
    {
        Parameters = new() { ["-crf"] = "28", ["-q"] = "0,5", ["-b"] = "fast", ["-c:v"] = "libx265" },
    };

    [Fact]
    public void ConversionParametersAreRead()
    {
        Assert.Equal(28, Setting.GetInt("-crf"));
        Assert.Equal(28, Setting.TryGetInt("-crf"));
        // The comma in 0,5 is read as a decimal point, giving 0.5.
        Assert.Equal(0.5, Setting.GetDouble("-q"));
        // Parameters that include -c:v count as a custom codec, and an empty set does not.
        Assert.True(Setting.HasCustomCodec());
        Assert.False(new ConversionSetting { Parameters = new() }.HasCustomCodec());
    }

    [Fact]
    public void MissingOrBadConversionParametersThrow()
    {
        Assert.Contains("-x doesn't exists", Assert.Throws<Exception>(() => Setting.GetInt("-x")).Message);
        Assert.Contains("can't convert fast to int", Assert.Throws<Exception>(() => Setting.GetInt("-b")).Message);
        Assert.Contains("can't convert fast to double", Assert.Throws<Exception>(() => Setting.GetDouble("-b")).Message);
        // HasCustomCodec throws when Parameters is unset, while TryGetInt returns null in that
        // case.
        Assert.Contains("Parameters is null", Assert.Throws<Exception>(() => new ConversionSetting().HasCustomCodec()).Message);
        Assert.Null(Setting.TryGetInt("-x"));
        Assert.Null(Setting.TryGetInt("-b"));
        Assert.Null(new ConversionSetting().TryGetInt("-crf"));
    }
}
