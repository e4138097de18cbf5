/*
 * Reads and edits a user's UserAttribute values, with both synchronous and asynchronous reads.
 */
using Core.Enums;

namespace Board2.Shared.Interfaces;

public interface IUserAttributeService
{
    UserAttribute[] Get(int userId);
    Task<UserAttribute[]> GetAsync(int userId);
    /// <summary>
    /// Takes a whole array, unlike Add and Remove, which take one attribute.
    /// </summary>
    Task Change(int userId, UserAttribute[] attributes);
    Task Add(int userId, UserAttribute attribute);
    
    bool Has(int userId, UserAttribute attribute);
    
    Task Remove(int userId, UserAttribute attribute);
    
}
