/*
 * Checks how post, moderation and avatar files get their paths and addresses. A PostFileResolver
 * picks one of a post's storages by per-type or default read priority, and falls back to the local
 * path when a storage gives no CDN address. Path helpers place files in buckets of a thousand ids.
 * Further cases pin which file types count as video, how moderation media info follows the post
 * type, and how avatar sizes round up to stored sizes.
 */
using Board2.Shared.Enums;
using Board2.Shared.Enums.Storage;
using Board2.Shared.Extensions;
using Board2.Shared.Helpers;
using Board2.Shared.Models;
using Board2.Shared.Models.Moderation;
using Board2.Shared.Models.Posts;
using Board2.Shared.Services;
using Board2.Shared.Settings;
using CoreUtils.Extensions;
using MediaUtils.Common.Models;

namespace Board2.Shared.Tests;

public class FileAddressTests
{
    /// <summary>
    /// Post 12345 falls in bucket 12 (12345 / 1000), so both the local path and the CDN address end
    /// in posts/12/12345/12345, and each file type adds its own suffix.
    /// </summary>
    private const string Local = "/posts/12/12345/12345";
    private const string Cdn = "https://zone.b-cdn.net/posts/12/12345/12345";

    private static readonly Post Post = new()
    {
        Id = 12345,
        Files = new()
        {
            [(int)PostFileType.Raw] = new[] { 1, 2 },
            [(int)PostFileType.Mov] = new[] { 1, 2 },
            [(int)PostFileType.MovThumbnail] = new[] { 3 },
            [(int)PostFileType.Pic] = new[] { 4 },
            [(int)PostFileType.PicSmall] = new[] { 9 },
        },
    };

    private static PostFileResolver Resolver(ClientFileStorageSettings? storage) =>
        new(new ClientAppSettings { SiteUrl = "https://site.org", Storage = storage });

    /// <summary>
    /// Storage 2 is the only CDN with a pull zone. Storage 3 is a CDN without one, and storage 4 is
    /// local despite having one, so the tests expect files on either to fall back to the local
    /// path. Mov's own priority names storage 7, which no setting defines, and PicSmall sits on the
    /// undefined storage 9.
    /// </summary>
    private static readonly ClientFileStorageSettings Storage = new()
    {
        Storages = new()
        {
            new ClientFileStorageSetting { Id = 1, Type = FileStorageType.Local },
            new ClientFileStorageSetting { Id = 2, Type = FileStorageType.Cdn, Parameters = new() { ["PullZoneName"] = "zone" } },
            new ClientFileStorageSetting { Id = 3, Type = FileStorageType.Cdn, Parameters = new() },
            new ClientFileStorageSetting { Id = 4, Type = FileStorageType.Local, Parameters = new() { ["PullZoneName"] = "zone" } },
        },
        ReadPriorityByType = new() { [PostFileType.Raw] = new[] { 1 }, [PostFileType.Mov] = new[] { 7 } },
        DefaultReadPriority = new[] { 2, 3, 4, 9 },
    };

    [Fact]
    public void ResolverPicksTheStorageByPriority()
    {
        var resolver = Resolver(Storage);

        // Raw's own priority names only the local storage 1, even though the file is also on the
        // CDN.
        Assert.Equal(Local + ".raw", resolver.GetUrl(Post, PostFileType.Raw));
        // Mov's own priority names only the undefined storage 7, yet the expected address is the
        // CDN one from storage 2.
        Assert.Equal(Cdn + ".mp4", resolver.GetUrl(Post, PostFileType.Mov));
    }

    [Theory]
    [InlineData(PostFileType.MovThumbnail, false, Local + ".thumbnail.mp4")]
    [InlineData(PostFileType.Pic, false, Local + ".jpg")]
    [InlineData(PostFileType.PicSmall, true, "https://site.org" + Local + ".small.jpg")]
    [InlineData(PostFileType.Raw, true, "https://site.org" + Local + ".raw")]
    [InlineData(PostFileType.Mov, true, Cdn + ".mp4")]
    [InlineData(PostFileType.Mov1080, true, "")]
    public void StoragesThatGiveNoCdnAddressFallBackToTheLocalPath(PostFileType type, bool withDomain, string expected)
    {
        // withDomain adds the site URL only to local paths. A CDN address is already absolute, and
        // a type the post lacks stays empty either way.
        Assert.Equal(expected, Resolver(Storage).GetUrl(Post, type, withDomain));
    }

    [Fact]
    public void WithoutStorageSettingsOrPrioritiesFilesAreLocal()
    {
        // Null settings and settings without priorities both give local paths. A post with no
        // Files entry for the type gives an empty string.
        Assert.Equal(Local + ".mp4", Resolver(null).GetUrl(Post, PostFileType.Mov));
        Assert.Equal("https://site.org" + Local + ".mp4", Resolver(new()).GetUrl(Post, PostFileType.Mov, true));
        Assert.Equal("", Resolver(null).GetUrl(new Post { Id = 1 }, PostFileType.Mov));
        Assert.Equal("", Post.GetUrl(PostFileType.Mov1080));
    }

    [Fact]
    public void PathsAndNamesFollowTheThousandBuckets()
    {
        Assert.Equal(Local + ".thumbnailex.jpg", Post.GetRelativePath(PostFileType.PicThumbnailEx));
        // Post 7 is below 1000, so it lands in bucket 0, and Mov720Av1 maps to the suffix
        // .720.av1.mp4.
        Assert.Equal("posts/0/7/7.720.av1.mp4", new PostFile { PostId = 7, Type = PostFileType.Mov720Av1 }.GetRelativePath());
        // The extension map overrides the type's extension and is lower-cased, so WEBP gives
        // .webp.
        Assert.Equal("12345.webp", Post.GetFileName(PostFileType.Pic, new() { [PostFileType.Pic] = "WEBP" }));
        // With an empty extension map, Raw gets no extension and the name ends in a bare dot.
        Assert.Equal("7.", PostFileExtensions.GetFileName(7, PostFileType.Raw, new()));
        Assert.True(Post.Has(PostFileType.Pic));
        Assert.False(Post.Has(PostFileType.Mov360));
        Assert.False(new Post().Has(PostFileType.Pic));
    }

    [Fact]
    public void OnlyMovTypesAreVideo()
    {
        // This rests on enum order: every value from Mov upward is video, and every value below it
        // is not.
        Assert.All(Enum.GetValues<PostFileType>(), type => Assert.Equal(type >= PostFileType.Mov, type.IsVideo()));
    }

    [Theory]
    [InlineData(PostType.Video, PostModerationFileType.File, false, "post-moderation/5.mp4")]
    [InlineData(PostType.Image, PostModerationFileType.File, true, "/post-moderation/5.jpg")]
    [InlineData(PostType.Video, PostModerationFileType.Preview, true, "/post-moderation/5.preview.jpg")]
    public void ModerationFilePaths(PostType type, PostModerationFileType fileType, bool isUrl, string expected)
    {
        Assert.Equal(expected, new PostModeration { Id = 5, Type = type }.GetFilePath(fileType, isUrl));
    }

    [Fact]
    public void ModerationMediaInfoFollowsThePostType()
    {
        var image = new ImageInfo { Width = 1920, Height = 1080 };
        var video = new VideoInfo { Width = 1280, Height = 720, Duration = 42 };

        // Only the media info matching Type is used, followed by the size in human form. 1536
        // bytes gives 1.5 KB, and 2 << 20 gives 2 MB.
        Assert.Equal("1920x1080, 1.5 KB", new PostModeration { Type = PostType.Image, ImageInfo = image, VideoInfo = video, Size = 1536 }.GetMediaInfoAsString());
        Assert.Equal("1280x720, 0:42, 2 MB", new PostModeration { Type = PostType.Video, ImageInfo = image, VideoInfo = video, Size = 2 << 20 }.GetMediaInfoAsString());
        // A video moderation without VideoInfo gives an empty string, even when ImageInfo is set.
        Assert.Equal("", new PostModeration { Type = PostType.Video, ImageInfo = image }.GetMediaInfoAsString());
    }

    /// <summary>
    /// Requested sizes round up to a stored avatar size: 1 gives 44, 64 stays 64, 100 gives 128,
    /// and 500 gives 256.
    /// </summary>
    [Theory]
    [InlineData(1, 44)]
    [InlineData(64, 64)]
    [InlineData(100, 128)]
    [InlineData(500, 256)]
    public void AvatarSizeRoundsUpToAStoredSize(int size, int expected)
    {
        var modified = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc);
        var user = new User { Id = 3, AvatarModifyDate = modified };

        // The v query carries the avatar's modify time in Unix seconds, so the address changes
        // whenever that time does.
        Assert.Equal($"/users/3/avatar-{expected}.jpg?v={modified.ToUnixTime()}", user.GetAvatarUrl(size));
    }

    [Fact]
    public void UserWithoutAvatarGetsTheEmptyOne()
    {
        // A user without a modify date and a null user both get the shared empty avatar, whatever
        // the size.
        Assert.Equal("/users/empty.jpg", new User { Id = 3 }.GetAvatarUrl(64));
        Assert.Equal("/users/empty.jpg", ((User?)null).GetAvatarUrl(64));
    }
}
