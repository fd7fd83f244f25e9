// Stand-in for the phone's GPS (MAUI's Microsoft.Maui.Devices.Sensors.Geolocation): the last known
// location is the position in the setting GARNELIX_LOCATION ("latitude,longitude"), by default Tbilisi's centre.
using System.Globalization;

namespace Microsoft.Maui.Devices.Sensors;

public class Geolocation
{
    public static Geolocation Default { get; } = new();

    public Task<Location?> GetLastKnownLocationAsync()
    {
        var parts = (Environment.GetEnvironmentVariable("GARNELIX_LOCATION") ?? "41.6938,44.8015").Split(',');
        return Task.FromResult<Location?>(new Location(double.Parse(parts[0], CultureInfo.InvariantCulture), double.Parse(parts[1], CultureInfo.InvariantCulture)));
    }
}

public class Location(double latitude, double longitude)
{
    public double Latitude { get; } = latitude;

    public double Longitude { get; } = longitude;
}
