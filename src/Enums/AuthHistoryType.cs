/*
 * Kinds of authentication history entries: SignIn is 1 and SignUp is 2.
 */
namespace Board2.Shared.Enums;

public enum AuthHistoryType
{
    SignIn = 1,

    SignUp
}
