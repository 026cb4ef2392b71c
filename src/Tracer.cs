namespace Zalbevan.Cloud.Msal
{
    /// <summary>
    /// Logs through System.Diagnostics.Trace, so any trace listener the host adds receives it.
    /// </summary>
    public static class Tracer
    {
        public static void Error(string message)
        {
            System.Diagnostics.Trace.TraceError(message);
        }

        public static void Error(System.Exception ex, string message)
        {
            System.Diagnostics.Trace.TraceError(message + System.Environment.NewLine + ex);
        }
    }
}
