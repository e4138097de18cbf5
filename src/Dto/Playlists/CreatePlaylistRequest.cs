/*
 * Carries the fields for a new playlist: a required title of 3 to 64 characters, a privacy flag, a
 * description of up to 256 characters and an optional post id. None of these is trimmed.
 */
using System.ComponentModel.DataAnnotations;

namespace Board2.Shared.Dto.Playlists;

public class CreatePlaylistRequest
{
    [MinLength(3, ErrorMessage = "Minimum 3 characters")]
    [MaxLength(64, ErrorMessage = "Maximum 64 characters")]
    [Required(ErrorMessage = "Required")]
    public string Title { get; set; }

    public bool IsPrivate { get; set; }
    
    [MaxLength(256, ErrorMessage = "Maximum 256 characters")]
    public string Description { get; set; }

    /// <summary>
    /// Optional
    /// </summary>
    public int? PostId { get; set; }
}
