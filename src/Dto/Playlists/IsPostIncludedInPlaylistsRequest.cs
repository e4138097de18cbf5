/*
 * Asks which of the listed playlists contain the given post.
 */
using System.Collections.Generic;

namespace Board2.Shared.Dto.Playlists;

public class IsPostIncludedInPlaylistsRequest
{
    public int PostId { get; set; }

    public List<int> PlaylistIds { get; set; }
}
