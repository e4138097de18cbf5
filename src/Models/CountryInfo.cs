/*
 * Pairs a country ISO code with its name; UnknownCountry holds the "N/A" text.
 */
namespace Board2.Shared.Models;

public record CountryInfo(string ISO, string Name)
{
    public const string UnknownCountry = "N/A";
}
