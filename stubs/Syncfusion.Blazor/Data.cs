// Stand-in for Syncfusion Blazor (Syncfusion.Blazor.Data): reads a named field of a data item, for the
// grid, autocomplete and dropdown stand-ins.
using Microsoft.Extensions.DependencyInjection;

namespace Syncfusion.Blazor.Data
{
    public static class FieldValue
    {
        public static object? Get(object? item, string field) => item?.GetType().GetProperty(field)?.GetValue(item);
    }
}

namespace Syncfusion.Blazor
{
    public static class SyncfusionBlazorServices
    {
        /// <summary>The host's registration call; the stand-in components need no services.</summary>
        public static IServiceCollection AddSyncfusionBlazor(this IServiceCollection services) => services;
    }
}
