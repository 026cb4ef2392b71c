namespace Zalbevan.Cloud.Msal.Example
{
    // Does the host's part: listens to the trace, starts the loader and prints what it gave.
    public static class Program
    {
        public static void Main()
        {
            System.Diagnostics.Trace.Listeners.Add(new System.Diagnostics.ConsoleTraceListener());
            var authenticator = NativeAuthenticationLoader.Load();
            System.Console.WriteLine(authenticator == null ? "null" : authenticator.GetType().FullName);
        }
    }
}
