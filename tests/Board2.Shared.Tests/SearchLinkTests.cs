using Board2.Shared.Dto.Posts;

namespace Board2.Shared.Tests;

public class SearchLinkTests
{
    [Fact]
    public void LinkIsReadAndWrittenBack()
    {
        var request = SearchPostsRequest.ParseFromUrl("https://example.org/posts?tags=red_fox|sky&type=video&sort=top_rated&o=1&pf=7");

        Assert.Equal(new[] { "red fox", "sky" }, request.IncludeTags);
        Assert.Equal("tags=red_fox|sky&type=video&sort=top_rated&order=asc&pf=7", request.ToNavString());
    }
}
