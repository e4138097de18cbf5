/*
 * Covers small library helpers. It checks attribute lookup on users, tag equality by id, URL
 * escaping that touches only the path, the short form of a saved search, a shallow meta clone, and
 * the analytics that does nothing.
 */
using Board2.Shared.Extensions;
using Board2.Shared.Interfaces.UI;
using Board2.Shared.Models;
using Board2.Shared.Models.Posts;
using Board2.Shared.Models.Tags;
using Core.Enums;

namespace Board2.Shared.Tests;

public class HelperTests
{
    [Fact]
    public void UserAttributesAreLookedUp()
    {
        var user = new User { Attributes = new[] { UserAttribute.Premium } };

        Assert.True(user.HasAttribute(UserAttribute.Premium));
        Assert.False(user.HasAttribute(UserAttribute.Admin));
        // A user whose Attributes are left unset simply has no attribute.
        Assert.False(new User().HasAttribute(UserAttribute.Premium));
    }

    [Fact]
    public void TagsWithTheSameIdAreEqual()
    {
        // Tags with the same Id count as one in a HashSet, and tags with different Ids differ even
        // when their values match.
        Assert.Single(new HashSet<Tag> { new() { Id = 1, Value = "fox" }, new() { Id = 1, Value = "fox" } });
        Assert.NotEqual(new Tag { Id = 1, Value = "fox" }, new Tag { Id = 2, Value = "fox" });
    }

    [Fact]
    public void UrlPathSegmentsAreEscapedApart()
    {
        // Domain and query are kept as given. Only the path is escaped, so the space becomes %20
        // and # becomes %23, while the slashes remain.
        Assert.Equal("https://x.org/a%20b/c%23d.jpg?v=1&w=2", UrlExtensions.Encode("https://x.org", "/a b/c#d.jpg", "?v=1&w=2"));
    }

    [Fact]
    public void SavedSearchHasAShortForm()
    {
        var shortForm = new PostUserSearch { Id = 4, Title = "Foxes", IsSubscriptionActive = true }.ToShort();

        Assert.Equal((4, "Foxes", true), (shortForm.Id, shortForm.Title, shortForm.IsSubscriptionActive));
    }

    [Fact]
    public void MetaCloneIsShallow()
    {
        var meta = new SiteDynamicMeta { Content = "<meta>", Description = "d", Conditions = new() };
        var clone = meta.Clone()!;
        clone.Content = "<script>";

        Assert.Equal("<meta>", meta.Content);
        // Changing the clone's Content leaves the source alone, but both still share one
        // Conditions object.
        Assert.Same(meta.Conditions, clone.Conditions);
    }

    [Fact]
    public void EmptyAnalyticsCompletesAtOnce()
    {
        IClientAnalytics analytics = new EmptyClientAnalytics();

        Assert.True(analytics.TrackEvent("play", "video").IsCompletedSuccessfully);
    }
}
