/*
 * Account operations keyed by user id or user name: looking up a user's email, password and
 * record; changing the user name, display name, avatar and password; and deleting the account. The
 * name, display name and avatar changes return a User, while password change and deletion return
 * only a Task.
 */
using System.IO;
using System.Threading.Tasks;
using Board2.Shared.Dto.Account;
using Board2.Shared.Models;

namespace Board2.Shared.Interfaces;

public interface IAccountService
{
    public Task<string> GetUserEmail(int userId);

    /// <summary>
    /// Метод нужен для генерации токенов при отсутствии браузера
    /// </summary>
    Task<string> GetUserPassword(int userId);

    Task<User> GetById(int id);

    Task<User> GetByUserName(string username);

    Task<User> ChangeUserName(int userId, string username);

    Task<User> ChangeDisplayName(int userId, string displayName);
    
    Task<User> DeleteAvatar(int userId);

    Task<User> UploadAvatar(int userId, Stream stream);

    Task ChangePassword(int userId, ChangePasswordRequest request);

    Task DeleteAccount(int userId, DeleteAccountRequest request);
}
