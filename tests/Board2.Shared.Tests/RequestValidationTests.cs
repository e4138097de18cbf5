/*
 * Runs DataAnnotations validation over the account, contact, playlist, report and comment
 * requests. Bad input must yield the expected error message, and good input must yield none. It
 * also checks that email is trimmed and lower-cased, and that several getters trim their text or
 * turn blank text into null.
 */
using System.ComponentModel.DataAnnotations;
using Board2.Shared.Dto;
using Board2.Shared.Dto.Account;
using Board2.Shared.Dto.Playlists;
using Board2.Shared.Dto.Posts;
using Board2.Shared.Models;

namespace Board2.Shared.Tests;

public class RequestValidationTests
{
    /// <summary>
    /// Checks every property, not only Required ones, and returns just the messages so each case
    /// can match on text.
    /// </summary>
    private static List<string?> Errors(object request)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(request, new ValidationContext(request), results, validateAllProperties: true);
        return results.Select(r => r.ErrorMessage).ToList();
    }

    [Fact]
    public void EmailIsNormalisedAndChecked()
    {
        var request = new ChangeEmailRequest { Email = "  Jane.Doe-1@Mail.Example.COM " };

        // Surrounding spaces are removed and every letter is lowered before validation sees the
        // value.
        Assert.Equal("jane.doe-1@mail.example.com", request.Email);
        Assert.Empty(Errors(request));
    }

    private static ContactUsDtoRequest Contact(string subject = "Hello", string email = "a@b.org", string message = "Hi") =>
        new() { Subject = subject, Email = email, Message = message };

    /// <summary>
    /// Each case pairs a request with one message expected among its errors; other errors may
    /// appear as well.
    /// </summary>
    public static TheoryData<object, string> BadRequests => new()
    {
        { new ChangeEmailRequest { Email = "jane@example" }, "Invalid email" },
        { new ChangeEmailRequest { Email = " " }, "Required" },
        { new RestorePasswordRequest { Email = "jane@@example.org" }, "Invalid email" },
        { new ChangeUserNameRequest { UserName = "abc" }, "Only characters numbers and underscore" },
        { new ChangeUserNameRequest { UserName = "1abcd" }, "Only characters numbers and underscore" },
        { new ChangeUserNameRequest { UserName = "ab" }, "Minimum 3 characters" },
        { new ChangeUserNameRequest { UserName = "a" + new string('b', 32) }, "Maximum 32 characters" },
        { new ChangeDisplayNameRequest { DisplayName = "  ab  " }, "Minimum 3 characters" },
        { new ChangeDisplayNameRequest { DisplayName = new string('x', 33) }, "Maximum 32 characters" },
        { new ChangePasswordRequest { Password = " 1234567 " }, "Minimum 8 characters" },
        { new ChangePasswordRequest { Password = new string('x', 33) }, "Maximum 32 characters" },
        { new DeleteAccountRequest { Reason = new string('x', 1025) }, "Maximum 1024 characters" },
        { Contact(subject: "Hi"), "Minimum 3 characters" },
        { Contact(email: "a@b"), "Invalid email" },
        { Contact(message: ""), "Required" },
        { Contact(message: new string('x', 8193)), "Maximum 8192 characters" },
        { new CreatePlaylistRequest(), "Required" },
        { new CreatePlaylistRequest { Title = "My" }, "Minimum 3 characters" },
        { new UpdatePlaylistRequest { Title = "Mine", Description = new string('x', 257) }, "Maximum 256 characters" },
        { new CreatePostReportDto(), "The Message field is required." },
        { new CreatePostReportDto { Message = new string('x', 4097) }, "The field Message must be a string or array type with a maximum length of '4096'." },
        { new CommentRequest { Text = "" }, "The Text field is required." },
    };

    [Theory]
    [MemberData(nameof(BadRequests))]
    public void BadRequestsAreRefused(object request, string error)
    {
        Assert.Contains(error, Errors(request));
    }

    /// <summary>
    /// Each request here must validate with no errors at all.
    /// </summary>
    public static TheoryData<object> GoodRequests => new()
    {
        new RestorePasswordRequest { Email = "a_b@c-d.io" },
        new ChangeEmailRequest { Email = "jane+board@example.studio" },
        new ContactRequest { Subject = "Hello", Email = "a+b@mail.example.museum", Message = "Hi", UserId = null, Ip = "" },
        new ChangeUserNameRequest { UserName = " Jane_Doe1 " },
        new ChangeDisplayNameRequest { DisplayName = "Jane" },
        new ChangePasswordRequest { Password = "12345678" },
        new DeleteAccountRequest(),
        Contact(),
        new UpdatePlaylistRequest { Title = "Mine", Id = 4 },
        new CreatePostReportDto { Message = "Spam" },
        new CommentRequest { Text = "Nice" },
    };

    [Theory]
    [MemberData(nameof(GoodRequests))]
    public void GoodRequestsPass(object request)
    {
        Assert.Empty(Errors(request));
    }

    [Fact]
    public void GettersTrim()
    {
        Assert.Equal("Jane_Doe1", new ChangeUserNameRequest { UserName = " Jane_Doe1 " }.UserName);
        Assert.Equal("Jane", new ChangeDisplayNameRequest { DisplayName = " Jane " }.DisplayName);
        // Trimming touches only the ends, so the inner spaces of a password stay.
        Assert.Equal("p a ss", new ChangePasswordRequest { Password = " p a ss " }.Password);
        // A trailing newline is trimmed too, and an unset description stays null.
        Assert.Equal("About me", new ChangeDescriptionRequest { Description = " About me\n" }.Description);
        Assert.Null(new ChangeDescriptionRequest().Description);
        Assert.Equal("cats", new SearchPlaylistsRequest { SearchStr = " cats " }.SearchStr);
        // Search text made only of whitespace becomes null rather than empty.
        Assert.Null(new SearchPlaylistsRequest { SearchStr = "  " }.SearchStr);
    }
}
