/*
 * Thin static wrappers over the platform check, an assembly's file location and string emptiness;
 * the latter two are extension methods on Assembly and string.
 */
namespace Zalbevan.Cloud.Msal
{
    public static class Helpers
    {
        public static bool IsWindows()
        {
            return System.OperatingSystem.IsWindows();
        }

        public static string GetFilePathName(this System.Reflection.Assembly assembly)
        {
            return assembly.Location;
        }

        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
