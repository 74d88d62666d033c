// Stand-in for the analytics service (QuadeNix.DataAnalytics): one event to be sent.
namespace QuadeNix.DataAnalytics
{
    public class TelemetryEvent
    {
        public static TelemetryEvent Create(string category, string action, int value) => new();
    }
}
