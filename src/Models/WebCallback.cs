/*
 * A callback entry for a user, with a type, a Guid and a string dictionary stored in a jsonb
 * column.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Board2.Shared.Enums;
using Core.Models;

namespace Board2.Shared.Models;

public class WebCallback : BaseEntry
{
    public int UserId { get; set; }
    public User? User { get; set; }

    [Column(TypeName = "jsonb")] 
    public Dictionary<string, string> Data { get; set; } = null!;
    public WebCallbackType Type { get; set; }
    public Guid Guid { get; set; }
}
