// Stand-in for MAUI's Microsoft.Maui.Storage.Preferences: keeps the values in a small JSON file
// (GARNELIX_PREFERENCES, else GarneLix/preferences.json in the user's local data folder) so the next start reads them.
using System.Text.Json;

namespace Microsoft.Maui.Storage;

public class Preferences
{
    public static Preferences Default { get; } = new(Environment.GetEnvironmentVariable("GARNELIX_PREFERENCES")
        ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "GarneLix", "preferences.json"));

    private readonly string _file;
    private readonly object _lock = new();

    public Preferences(string file) => _file = file;

    public T Get<T>(string key, T defaultValue)
    {
        lock (_lock)
        {
            return Read().TryGetValue(key, out var value) ? value.Deserialize<T>()! : defaultValue;
        }
    }

    public void Set<T>(string key, T value)
    {
        lock (_lock)
        {
            var values = Read();
            values[key] = JsonSerializer.SerializeToElement(value);
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(_file))!);
            File.WriteAllText(_file, JsonSerializer.Serialize(values));
        }
    }

    private Dictionary<string, JsonElement> Read() =>
        File.Exists(_file) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(_file)) ?? new() : new();
}
