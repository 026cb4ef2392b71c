using System;

namespace Zalbevan.Cloud.Msal
{
    public static class NativeAuthenticationLoader
    {
        /// <summary>
        /// Never throws: failures are logged and return null, so callers must check.
        /// </summary>
        public static INativeAuthenticator Load()
        {
            try
            {
                // Tries to load the authentication library, expecting it to be in the source
                // directory of the plugin and to have the name of the plugin, plus a
                // platform-specific extension.
                var libraryPath = GetNativeAuthenticationLibraryFilePath();
                // A null path from the lookup throws here and lands in the catch.
                var assembly = System.Reflection.Assembly.LoadFile(libraryPath);
                var typeName = "Zalbevan.Uac.NativeAuthenticator.NativeAuthenticator";
                var type = assembly.GetType(typeName);
                // Loads every type now, so missing dependencies fail here and get logged.
                assembly.GetTypes();

                // Null when the type lacks INativeAuthenticator; a missing type throws instead and
                // is caught.
                return Activator.CreateInstance(type) as INativeAuthenticator;
            }
            catch (System.Exception ex)
            {
                Tracer.Error(ex, "Loading of native authentication library failed");
                return null;
            }
        }

        // Find the location of the executing assembly and build the library path from its
        // directory and its file name without extension.
        private static string GetNativeAuthenticationLibraryFilePath()
        {
            try
            {
                var execFullPath = System.Reflection.Assembly.GetExecutingAssembly().GetFilePathName();
                if (execFullPath.IsNullOrEmpty())
                {
                    Tracer.Error("Executing path could not be resolved");
                    return null;
                }
                var execPath = System.IO.Path.GetDirectoryName(execFullPath);
                var execName = System.IO.Path.GetFileNameWithoutExtension(execFullPath);
                // Example: /p/Foo.dll gives /p/Foo.Uac.dll on Windows, /p/Foo.Uac.dylib elsewhere.
                var librarySuffix = Helpers.IsWindows() ? ".Uac.dll" : ".Uac.dylib";
                var authLib = System.IO.Path.Combine(execPath, execName + librarySuffix);
                if (!System.IO.File.Exists(authLib))
                {
                    Tracer.Error($"Native authentication library is not found at {authLib}");
                    return null;
                }
                return authLib;
            }
            catch (Exception ex)
            {
                Tracer.Error(ex, "Finding the native authentication library failed");
                return null;
            }
        }
    }
}
