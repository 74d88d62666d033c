// Stand-in for the analytics service (QuadeNix.DataAnalytics): one event to be sent.
namespace QuadeNix.DataAnalytics
{
    public class TelemetryEvent
    {
        public string Category { get; }
        public string Action { get; }
        public int Value { get; }

        private TelemetryEvent(string category, string action, int value)
        {
            Category = category;
            Action = action;
            Value = value;
        }

        public static TelemetryEvent Create(string category, string action, int value) => new(category, action, value);
    }
}
