/*
 * Builds the live service base URL once, from a host environment variable or a fallback host, plus
 * a fixed port.
 */
namespace GarneLix.Shared.Classes;

/// <summary>
/// Global WCF address
/// </summary>
public class ServiceClient
{
    private static string _Ip = Environment.GetEnvironmentVariable("GARNELIX_LIVESERVICE_HOST") ?? "203.0.113.10";
    private static string _Port = "54322";

    public static string LiveServiceClient { get; } = $"http://{_Ip}:{_Port}/LiveService/";

}
