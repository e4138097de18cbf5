// Stand-in for the maker's Core library (can't be had): the entity bases and user attributes that
// Board2.Shared uses.
namespace Core.Models
{
    /// <summary>
    /// Entity with an int key.
    /// </summary>
    public class BaseEntry
    {
        public int Id { get; set; }
    }

    /// <summary>
    /// Entity with a long key.
    /// </summary>
    public class BaseEntryL
    {
        public long Id { get; set; }
    }
}

namespace Core.Models.Auth
{
    /// <summary>
    /// The signed-in user's base record.
    /// </summary>
    public class UserBase
    {
        public int Id { get; set; }
    }
}

namespace Core.Enums
{
    /// <summary>
    /// Attributes a user may hold.
    /// </summary>
    public enum UserAttribute
    {
        Admin,

        Moderator,

        Premium
    }
}
