/*
 * Holds the values of one native authentication result as plain settable properties, with no
 * validation or logic of its own.
 */
namespace Zalbevan.Cloud.Msal
{

    public class NativeAuthenticationResult
    {
        public string AccessToken
        {
            get;
            set;
        }

        public string IdToken
        {
            get;
            set;
        }

        public string TokenType
        {
            get;
            set;
        }

        public string UniqueId
        {
            get;
            set;
        }

        public bool IsExtendedLifeTimeToken
        {
            get;
            set;
        }

        public string TenandId
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as a DateTimeOffset, so the expiry time keeps its UTC offset.
        /// </summary>
        public System.DateTimeOffset ExpiresOn
        {
            get;
            set;
        }
    }
}
