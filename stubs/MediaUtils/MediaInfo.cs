// Stand-in for the maker's MediaUtils library (can't be had): the media info that Board2.Shared
// stores and formats.
namespace MediaUtils.Common.Models;

public class ImageInfo
{
    public int Width { get; set; }

    public int Height { get; set; }

    /// <summary>
    /// For example "1920x1080".
    /// </summary>
    public string GetMediaInfoAsString() => $"{Width}x{Height}";
}

public class VideoInfo
{
    public int Width { get; set; }

    public int Height { get; set; }

    /// <summary>
    /// Length in seconds.
    /// </summary>
    public int Duration { get; set; }

    /// <summary>
    /// For example "1280x720, 0:42".
    /// </summary>
    public string GetMediaInfoAsString()
    {
        var time = TimeSpan.FromSeconds(Duration);
        var length = time.TotalHours >= 1 ? time.ToString(@"h\:mm\:ss") : time.ToString(@"m\:ss");
        return $"{Width}x{Height}, {length}";
    }
}
