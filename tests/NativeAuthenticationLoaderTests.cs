/*
 * Tests that NativeAuthenticationLoader.Load returns the native authenticator when its library
 * sits beside the loader assembly. When the library is temporarily moved away, Load returns null
 * and traces a message.
 */
using Xunit;

namespace Zalbevan.Cloud.Msal.Tests
{
    public class NativeAuthenticationLoaderTests
    {
        /// <summary>
        /// Expected library path is the loader assembly's path with its extension replaced: Foo.dll
        /// becomes Foo.Uac.dll on Windows, Foo.Uac.dylib elsewhere.
        /// </summary>
        private static readonly string Library = System.IO.Path.ChangeExtension(
            typeof(NativeAuthenticationLoader).Assembly.Location,
            System.OperatingSystem.IsWindows() ? ".Uac.dll" : ".Uac.dylib");

        [Fact]
        public void LoadReturnsTheLibrarysNativeAuthenticator()
        {
            var authenticator = NativeAuthenticationLoader.Load();
            Assert.Equal("Zalbevan.Uac.NativeAuthenticator.NativeAuthenticator", authenticator?.GetType().FullName);
        }

        [Fact]
        public void MissingLibraryReturnsNullAndIsTraced()
        {
            var trace = new System.IO.StringWriter();
            var listener = new System.Diagnostics.TextWriterTraceListener(trace);
            System.Diagnostics.Trace.Listeners.Add(listener);
            System.IO.File.Move(Library, Library + ".aside");
            try
            {
                Assert.Null(NativeAuthenticationLoader.Load());
            }
            finally
            {
                // The move back sits in finally so a failed assertion never leaves the library
                // missing for later tests.
                System.IO.File.Move(Library + ".aside", Library);
                System.Diagnostics.Trace.Listeners.Remove(listener);
            }
            Assert.Contains($"Native authentication library is not found at {Library}", trace.ToString());
        }
    }
}
