/*
 * Reads a user, which may be null, and updates background image, URLs, description and
 * subscription last-seen time, with each update returning the User.
 */
using Board2.Shared.Models;

namespace Board2.Shared.Interfaces;

public interface IUserDataService
{
    Task<User?> Get(int userId);
    Task<User> UploadBackgroundImage(int userId, Stream stream);
    Task<User> DeleteBackgroundImage(int userId);
    Task<User> SetSubscriptionLastSeen(int userId, DateTime dateTime);
    Task<User> SetUrls(int userId, string[] urls);
    Task<User> SetDescription(int userId, string description);
}
