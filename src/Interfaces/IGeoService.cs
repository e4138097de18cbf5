namespace Board2.Shared.Interfaces;

/// <summary>
/// ISO country lookup by IP address.
/// </summary>
public interface IGeoService
{
    /// <summary>
    /// Get short iso country code (RU for Russia, KP for North Korea)
    /// </summary>
    /// <returns></returns>
    string GetCountryIsoFromCurrentIp();

    /// <summary>
    /// Get geolocation by ip.
    /// <see href="https://whatismyipaddress.com/"/>
    /// </summary>
    /// <returns></returns>
    string GetCountryIsoFromIp(string ip);
}
