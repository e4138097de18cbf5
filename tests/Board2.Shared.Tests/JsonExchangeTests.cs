/*
 * Checks JSON round trips and which properties get written or read. A saved search's request data
 * survives serialization, and a search request leaves defaults and ExcludeTags out. Contact
 * requests never take UserId from a body, tags omit zero counters, and users never write Extras.
 */
using System.Text.Json;
using Board2.Shared.Common.Enums;
using Board2.Shared.Dto;
using Board2.Shared.Dto.Posts;
using Board2.Shared.Models;
using Board2.Shared.Models.Posts;
using Board2.Shared.Models.Tags;

namespace Board2.Shared.Tests;

public class JsonExchangeTests
{
    [Fact]
    public void SavedSearchComesBackAsItWas()
    {
        var search = new PostUserSearch
        {
            Id = 3, Title = "Foxes",
            Data = SearchPostsRequest.ParseFromString("?tags=red_fox|sky&type=video&o=1&md=5&pf=7"),
        };
        search.Data.WithTags = true;
        search.Data.Status = null;

        var back = JsonSerializer.Deserialize<PostUserSearch>(JsonSerializer.Serialize(search))!;

        Assert.Equal("Foxes", back.Title);
        // The cache key holds more of the request than the nav string does, so equal keys show
        // that the round trip kept those fields too.
        Assert.Equal(search.Data.ToCacheString(1), back.Data.ToCacheString(1));
        // The writer uses its own key order rather than the parsed one: pf comes before md, and
        // o=1 comes out as order=asc.
        Assert.Equal("tags=red_fox|sky&type=video&order=asc&pf=7&md=5", back.Data.ToNavString());
    }

    [Fact]
    public void SearchRequestLeavesDefaultsOutAndNeverWritesExcludeTags()
    {
        var json = JsonSerializer.Serialize(new SearchPostsRequest { ExcludeTags = new() { 1 } });
        var sorted = JsonSerializer.Serialize(new SearchPostsRequest { SortOrder = SortOrder.Asc });

        Assert.DoesNotContain("ExcludeTags", json);
        Assert.DoesNotContain("Sort", json);
        Assert.DoesNotContain("IncludeTags", json);
        Assert.DoesNotContain("BlacklistType", json);
        Assert.Contains("\"SortOrder\":1", sorted);
        // ExcludeTags is neither written nor read, so a body that holds it still deserializes to
        // null.
        Assert.Null(JsonSerializer.Deserialize<SearchPostsRequest>("{\"ExcludeTags\":[1]}")!.ExcludeTags);
    }

    [Fact]
    public void ContactUserIdIsNeverReadFromABody()
    {
        var request = JsonSerializer.Deserialize<ContactUsDtoRequest>("{\"Subject\":\"Hey\",\"Email\":\"a@b.org\",\"Message\":\"Hi\",\"UserId\":5}")!;

        Assert.Null(request.UserId);
        // UserId is dropped in both directions, so it can only be set in code.
        Assert.DoesNotContain("UserId", JsonSerializer.Serialize(new ContactUsDtoRequest { Subject = "Hey", Email = "a@b.org", Message = "Hi", UserId = 5 }));
    }

    [Fact]
    public void TagLeavesZeroCountersOut()
    {
        Assert.Equal("{\"Id\":1,\"Value\":\"fox\",\"Type\":null}", JsonSerializer.Serialize(new Tag { Id = 1, Value = "fox" }));
        // Zero counters are left out, but a null Type is still written, and IsSubscribed never
        // appears in the output.
        Assert.Equal("{\"Id\":1,\"Value\":\"fox\",\"Popularity\":2,\"Count\":3,\"Type\":null,\"UserId\":4}",
            JsonSerializer.Serialize(new Tag { Id = 1, Value = "fox", Popularity = 2, Count = 3, UserId = 4, IsSubscribed = true }));
    }

    [Fact]
    public void UserExtrasAreNeverWritten()
    {
        var json = JsonSerializer.Serialize(new User { Id = 2, DisplayName = "Jane", Extras = new() { ["secret"] = "x" } });

        Assert.DoesNotContain("Extras", json);
        Assert.DoesNotContain("secret", json);
        Assert.Contains("\"Id\":2", json);
    }
}
