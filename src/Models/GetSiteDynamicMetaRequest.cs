/*
 * Inputs for a site dynamic meta lookup; Position is nullable but, being required, must still be
 * set explicitly.
 */
using Core.Enums;

namespace Board2.Shared.Models;

public class GetSiteDynamicMetaRequest
{
    public required UserAttribute[] UserAttributes { get; init; }
    public required string CountryISO { get; init; }
    public required string Domain { get; init; }
    public required SiteDynamicMetaPosition? Position { get; init; }
}
