// Stand-in for Syncfusion Blazor (Syncfusion.Blazor, .Data): the registration the host calls, and what the
// other stand-in components share: reading a named field of a data item, handing a component to its parts.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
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
    /// <summary>Hands a component to the parts inside it (columns, events, items, field settings).</summary>
    internal static class Cascade
    {
        internal static void Add<T>(RenderTreeBuilder builder, int sequence, T value, RenderFragment? childContent)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<CascadingValue<T>>(0);
            builder.AddComponentParameter(1, "Value", value);
            builder.AddComponentParameter(2, "IsFixed", true);
            builder.AddComponentParameter(3, "ChildContent", childContent);
            builder.CloseComponent();
            builder.CloseRegion();
        }
    }

    /// <summary>
    /// AddSyncfusionBlazor here registers nothing, unlike Syncfusion's, which adds the services its
    /// components inject.
    /// </summary>
    public static class SyncfusionBlazorServices
    {
        /// <summary>The host's registration call; the stand-in components need no services.</summary>
        public static IServiceCollection AddSyncfusionBlazor(this IServiceCollection services) => services;
    }
}
