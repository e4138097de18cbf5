/*
 * Runs two demonstrations of the shared library. It parses a post search link, trims it to a
 * user's tag limit, and prints the navigation string and cache key. It then resolves a video
 * post's file addresses across a local storage and a CDN storage.
 */
using Board2.Shared.Dto.Posts;
using Board2.Shared.Enums.Storage;
using Board2.Shared.Models;
using Board2.Shared.Models.Posts;
using Board2.Shared.Services;
using Board2.Shared.Settings;

// A search link as the site reads it, trimmed to a user's limits.
var link = args.Length > 0 ? args[0] : "https://example.org/posts?tags=red_fox|sky|night&type=video&sort=top_rated";
var request = SearchPostsRequest.ParseFromUrl(link);
// With MaxIncludeTags set to 2, Patch keeps only the first two included tags, so the three tags of
// the default link are cut to two before either string is written.
new UserLimitationsStrict(new UserLimitations { MaxIncludeTags = 2 }).Patch(request);
Console.WriteLine($"Search link: {request.ToNavString()}");
Console.WriteLine($"Cache key:   {request.ToCacheString(userId: 5)}");

// A post's files, kept on a local storage (1) and a CDN (2).
var settings = new ClientAppSettings
{
    SiteUrl = "https://example.org",
    Storage = new ClientFileStorageSettings
    {
        Storages = new()
        {
            new ClientFileStorageSetting { Id = 1, Type = FileStorageType.Local },
            new ClientFileStorageSetting
            {
                Id = 2, Type = FileStorageType.Cdn,
                Parameters = new() { [BunnyCdnPostStorageKeys.PullZoneName] = "board-media" },
            },
        },
        ReadPriorityByType = new() { [PostFileType.Raw] = new[] { 1 } },
        DefaultReadPriority = new[] { 2, 1 },
    },
};
var post = new Post
{
    Id = 12345,
    Type = PostType.Video,
    Files = new()
    {
        [(int)PostFileType.Raw] = new[] { 1, 2 },
        [(int)PostFileType.Mov] = new[] { 1, 2 },
        [(int)PostFileType.MovThumbnail] = new[] { 1 },
    },
};

var resolver = new PostFileResolver(settings);
// Raw names only storage 1 in its own priority. The other types use the default order, which tries
// the CDN storage 2 first. Mov1080 is not among the post's files, and the tests expect an empty
// address for such a type.
foreach (var type in new[] { PostFileType.Raw, PostFileType.Mov, PostFileType.MovThumbnail, PostFileType.Mov1080 })
{
    Console.WriteLine($"{type}: '{resolver.GetUrl(post, type)}'");
}
