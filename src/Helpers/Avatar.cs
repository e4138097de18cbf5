/*
 * Builds avatar URLs by rounding the requested size up to a stored size. It adds the avatar
 * modification time as a version, so the URL changes whenever the avatar changes.
 */
using System.Linq;
using Board2.Shared.Models;
using CoreUtils.Extensions;

namespace Board2.Shared.Helpers;

public static class Avatar
{
    public static int[] Sizes = new[] { 44, 64, 128, 256 };
    public static int[] BackgroundSizes = new[] { 300, 600, 900 };

    public static string GetAvatarUrl(this User? user, int size)
    {
        // A null user, or a user with no avatar date, gets the shared placeholder image.
        if (user?.AvatarModifyDate == null)
            return "/users/empty.jpg";

        // Picks the first stored size at least as large as the request, with 256 as the largest.
        // For example, 50 gives 64 and 300 gives 256.
        var realSize = Sizes.FirstOrDefault(e => e >= size, 256);
        return $"/users/{user.Id}/avatar-{realSize}.jpg?v={user.AvatarModifyDate.Value.ToUnixTime()}";
    }
}
