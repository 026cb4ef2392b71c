// Stand-in for the native authentication library, a sign-in component from outside this
// project: it only gives the loader a NativeAuthenticator to find, load and create.
namespace Zalbevan.Uac.NativeAuthenticator
{
    public class NativeAuthenticator : Zalbevan.Cloud.Msal.INativeAuthenticator
    {
    }
}
