/*
 * Contact request states: Created is 0, the default, followed by Processed.
 */
namespace Board2.Shared.Enums;

public enum ContactUsRequestStatus
{
    Created = 0,

    Processed
}
