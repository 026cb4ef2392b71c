using Xunit;

namespace Zalbevan.Cloud.Msal.Tests
{
    public class NativeAuthenticationLoaderTests
    {
        private static readonly string Library = System.IO.Path.ChangeExtension(
            typeof(NativeAuthenticationLoader).Assembly.Location,
            System.OperatingSystem.IsWindows() ? ".Uac.dll" : ".Uac.dylib");

        [Fact]
        public void MissingLibraryReturnsNullAndIsTraced()
        {
            var trace = new System.IO.StringWriter();
            var listener = new System.Diagnostics.TextWriterTraceListener(trace);
            System.Diagnostics.Trace.Listeners.Add(listener);
            try
            {
                Assert.Null(NativeAuthenticationLoader.Load());
            }
            finally
            {
                System.Diagnostics.Trace.Listeners.Remove(listener);
            }
            Assert.Contains($"Native authentication library is not found at {Library}", trace.ToString());
        }
    }
}
