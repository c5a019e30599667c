using Amazon;
using Amazon.CognitoIdentityProvider;
using Amazon.CognitoIdentityProvider.Model;
using Amazon.Extensions.CognitoAuthentication;
using Amazon.Runtime;
using System;
using System.Threading.Tasks;


namespace CostEstimateAssist.Helpers
{
  /// <summary>
  /// Simple singleton helper with a couple of attributes that can be used by background
  /// worker.  This is for the new-ish FenviTor Auto-Quote API that uses login credentials in 
  /// yet some other way.  This helper gets the credentials.
  /// </summary>
  public class FenviTorCognitoHelper : IDisposable
  {
    private readonly string _clientId = "YOUR_COGNITO_APP_CLIENT_ID";
    private readonly string _poolId = "YOUR_COGNITO_USER_POOL_ID";
    private string _origRegion;
    private bool IsDisposed;

    /// <summary>
    /// Constructor.  Saves the current AWS region and switches to the region of the user pool.
    /// </summary>
    public FenviTorCognitoHelper()
    {
      // AWSConfigs.AWSRegion is process-wide, so every AWS client made while this helper lives
      // uses the pool's region. Only Dispose restores it; the finalizer does not.
      _origRegion = AWSConfigs.AWSRegion;
      AWSConfigs.AWSRegion = "us-east-1";
    }

    /// <summary>
    /// Gets the ID token for the given login (blocking).
    /// </summary>
    /// <param name="userName"></param>
    /// <param name="pw"></param>
    /// <returns></returns>
    public string GetCreds(string userName, string pw)
    {
      var task = GetCredsAsync(userName, pw);
      // Blocks the caller; failures arrive wrapped in an AggregateException.
      task.Wait();
      return task.Result;
    }

    /// <summary>
    /// Logs in with SRP authentication and returns the ID token.
    /// </summary>
    /// <param name="userName"></param>
    /// <param name="pw"></param>
    public async Task<string> GetCredsAsync(string userName, string pw)
    {
      // Anonymous credentials suffice because SRP sign-in calls to a user pool need no AWS
      // signing.
      var provider = new AmazonCognitoIdentityProviderClient(new AnonymousAWSCredentials());
      var userPool = new CognitoUserPool(_poolId, _clientId, provider);
      var user = new CognitoUser(userName, _clientId, userPool, provider);
      var authRequest = new InitiateSrpAuthRequest()
      {
        Password = pw
      };

      // ConfigureAwait(false) keeps the continuation off the caller's context, so the Wait in
      // GetCreds does not need a blocked UI thread to resume it.
      var authResponse = await user.StartWithSrpAuthAsync(authRequest).ConfigureAwait(false);

      return authResponse.AuthenticationResult.IdToken;
    }

    /// <summary>
    /// Dispose method for IDisposable interface
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
    }

    /// <summary>
    /// Dispose that is called when the class is disposed.
    /// </summary>
    /// <param name="disposing"></param>
    private void Dispose(bool disposing)
    {
      if (!IsDisposed)
      {
        // Set first so repeated Dispose calls do nothing.
        IsDisposed = true;

        if (disposing)
        {
          // Dispose managed resources here...
          AWSConfigs.AWSRegion = _origRegion;
        }

        // Get rid of this object from finalization queue
        System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Finalizer that calls Dispose with false.
    /// </summary>
    ~FenviTorCognitoHelper()
    {
      Dispose(false);
    }
  }
}
//https://docs.aws.amazon.com/sdk-for-net/v3/developer-guide/aspnet-cognito-integration-authenticate.html
