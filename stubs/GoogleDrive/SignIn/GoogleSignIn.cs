// Stand-in for Google's OAuth 2.0 sign-in of installed applications (the browser consent page and
// the token exchange). Plain stand-in: nobody signs in here, so it hands out no access token.
// Compiled into TalretecGoogleDrive.
namespace GoogleSignIn
{
    static class GoogleAccountSignIn
    {
        /// <summary>
        /// The OAuth access token for the given scope, or null when there is none.
        /// </summary>
        public static string GetAccessToken(string scope)
        {
            return null;
        }
    }
}
