/*
 * Web callback purposes: verifying an email, restoring a password and changing an email, numbered
 * 1 to 3.
 */
namespace Board2.Shared.Enums;

public enum WebCallbackType
{
    VerifyEmail = 1,

    RestorePassword = 2,
    
    ChangeEmail = 3
}
