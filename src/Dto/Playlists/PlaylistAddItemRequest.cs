namespace Board2.Shared.Dto.Playlists;

/// <summary>
/// Adds one post to one playlist.
/// </summary>
public class PlaylistAddItemRequest
{
    public int PostId { get; set; }
    
    public int PlaylistId { get; set; }

    /// <summary>
    /// Set false if removed post have same position in posts list as added post
    /// </summary>
    public bool Rewrite { get; set; }
}
