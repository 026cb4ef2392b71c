namespace Zalbevan.Cloud.Msal
{
    /// <summary>
    /// What the native authentication library's NativeAuthenticator is returned as.
    /// </summary>
    public interface INativeAuthenticator
    {
    }
}
