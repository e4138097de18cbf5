/*
 * Checks whether a user has an attribute, treating a null attribute collection as having none.
 */
using System.Linq;
using Board2.Shared.Models;
using Core.Enums;

namespace Board2.Shared.Extensions;

public static class UserExtensions
{
    public static bool HasAttribute(this User user, UserAttribute attribute)
    {
        return user.Attributes != null && user.Attributes.Contains(attribute);
    }
}
