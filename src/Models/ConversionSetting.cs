/*
 * Describes one conversion step from a source post file type to a target type, with a parameter
 * dictionary keyed by FFmpeg option names. GetInt and GetDouble read values through the private
 * Get, which throws when Parameters is null or the key is absent. Both then throw again when the
 * text does not parse, and TryGetInt turns any of those exceptions into null.
 */
using System.ComponentModel.DataAnnotations;
using Board2.Shared.Models.Posts;

namespace Board2.Shared.Models;

public class ConversionSetting
{
    public PostFileType SourceType { get; set; }
    public PostFileType TargetType { get; set; }
    public ConversionAlgorithm Algorithm { get; set; }
    public PostFileType? ShouldBeSmallerThan { get; set; }
    public bool SkipIfFails { get; set; }
    public bool SkipIfSourceNotExists { get; set; }
    /// <summary>
    /// Conversion parameters
    /// Key - FFmpeg parameter keys (-c:v)
    /// Value - FFmpeg parameter value (libvpx)
    /// </summary>
    [Required]
    public Dictionary<string, string> Parameters { get; set; } = null!;

    public int GetInt(string key)
    {
        var value = Get(key);
        if (!int.TryParse(value, out var intV))
        {
            throw new Exception($"{nameof(ConversionSetting)}->{nameof(GetInt)} can't convert {value} to int");
        }

        return intV;
    }

    /// <summary>
    /// True when the "-c:v" option is present, whatever its value; a null Parameters throws instead
    /// of returning false.
    /// </summary>
    public bool HasCustomCodec()
    {
        if (Parameters == null)
        {
            throw new Exception($"{nameof(ConversionSetting)}->{nameof(HasCustomCodec)} Parameters is null"); 
        }
        return Parameters.ContainsKey("-c:v");
    }

    public int? TryGetInt(string key)
    {
        try
        {
            return GetInt(key);        
        }
        catch
        {
            return null;
        }
    }
    
    public double GetDouble(string key)
    {
        var value = Get(key);
        // Commas become dots before parsing with the invariant culture, so "0,5" and "0.5" both
        // give 0.5.
        if (!double.TryParse(value.Replace(",", "."), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var intV))
        {
            throw new Exception($"{nameof(ConversionSetting)}->{nameof(GetDouble)} can't convert {value} to double");
        }

        return intV;
    }
    
    private string Get(string key)
    {
        if (Parameters == null)
        {
            throw new Exception($"{nameof(ConversionSetting)}->{nameof(Get)} Parameters is null"); 
        }
        
        if (!Parameters.TryGetValue(key, out var value))
        {
            throw new Exception($"{nameof(ConversionSetting)}->{nameof(Get)} {key} doesn't exists");
        }

        return value;
    }
}
