// Stand-in for the Cognito sign-in SDK types used by 001's FenviTorCognitoHelper (region setting,
// identity-provider client, user pool, user and SRP sign-in). Plain: no network; the sign-in always
// succeeds and its ID token is made from the user name.
using System.Threading.Tasks;
using Amazon.CognitoIdentityProvider;
using Amazon.CognitoIdentityProvider.Model;

namespace Amazon
{
    public static class AWSConfigs
    {
        public static string AWSRegion { get; set; }
    }
}

namespace Amazon.Runtime
{
    public abstract class AWSCredentials { }

    public class AnonymousAWSCredentials : AWSCredentials { }
}

namespace Amazon.CognitoIdentityProvider
{
    public class AmazonCognitoIdentityProviderClient
    {
        public AmazonCognitoIdentityProviderClient(Amazon.Runtime.AWSCredentials credentials) { }
    }
}

namespace Amazon.CognitoIdentityProvider.Model
{
    public class AuthenticationResultType
    {
        public string IdToken { get; set; }
    }
}

namespace Amazon.Extensions.CognitoAuthentication
{
    public class CognitoUserPool
    {
        public CognitoUserPool(string poolID, string clientID, AmazonCognitoIdentityProviderClient provider) { }
    }

    public class InitiateSrpAuthRequest
    {
        public string Password { get; set; }
    }

    public class AuthFlowResponse
    {
        public AuthenticationResultType AuthenticationResult { get; set; }
    }

    public class CognitoUser
    {
        private readonly string _userName;

        public CognitoUser(string userID, string clientID, CognitoUserPool pool, AmazonCognitoIdentityProviderClient provider)
        {
            _userName = userID;
        }

        public Task<AuthFlowResponse> StartWithSrpAuthAsync(InitiateSrpAuthRequest srpRequest)
        {
            return Task.FromResult(new AuthFlowResponse { AuthenticationResult = new AuthenticationResultType { IdToken = "id-token." + _userName } });
        }
    }
}
