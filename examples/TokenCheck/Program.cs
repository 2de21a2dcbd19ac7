/*
 * Builds a PersistableToken from three command-line arguments, prints its refresh and
 * reauthentication flags, then folds them into a Result and prints its letter, type and message.
 * With two more arguments it also creates an HMRCRestException holding the given response code and
 * content, throws and catches it at once, and prints both values. It returns 2 for a wrong
 * argument count and 0 otherwise.
 */
using System;
using System.Globalization;

namespace Pegasus.HMRCRestInterfaces.Examples
{
    /// <summary>
    /// Checks a token from its local timestamps and reports it as a Result:
    /// TokenCheck issuedAt refreshedAt expiresIn [responseCode responseContent]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Only three or five arguments are accepted, so a lone responseCode without
            // responseContent is rejected.
            if (args.Length != 3 && args.Length != 5)
            {
                Console.Error.WriteLine("usage: TokenCheck issuedAt refreshedAt expiresIn [responseCode responseContent]");
                return 2;
            }

            // Parsing uses the invariant culture, so the date format does not depend on the
            // machine's locale.
            IToken token = new PersistableToken
            {
                IssuedAt = DateTime.Parse(args[0], CultureInfo.InvariantCulture),
                RefreshedAt = DateTime.Parse(args[1], CultureInfo.InvariantCulture),
                ExpiresIn = long.Parse(args[2], CultureInfo.InvariantCulture)
            };
            Console.WriteLine("NeedsRefresh: " + token.NeedsRefresh);
            Console.WriteLine("NeedsReauthentication: " + token.NeedsReauthentication);

            // Success depends only on reauthentication: a token that is due for refresh still
            // reports OK, and only the message tells the two cases apart.
            IResult result = new Result
            {
                Success = !token.NeedsReauthentication,
                ResponseType = token.NeedsReauthentication ? ResponseType.ReauthenticationNeeded : ResponseType.OK,
                Message = token.NeedsRefresh ? "refresh due" : "no refresh due"
            };
            Console.WriteLine($"Result: {result.ResponseTypeLetter} ({result.ResponseType}) {result.Message}");

            if (args.Length == 5)
            {
                try
                {
                    // The response code is parsed inside the initializer, so a non-integer code
                    // raises a FormatException before the throw, and the HMRCRestException catch
                    // does not handle it.
                    throw new HMRCRestException("HMRC refused the call")
                    {
                        ResponseCode = int.Parse(args[3], CultureInfo.InvariantCulture),
                        ResponseContent = args[4]
                    };
                }
                catch (HMRCRestException ex)
                {
                    Console.WriteLine($"Caught HMRCRestException: {ex.ResponseCode} {ex.ResponseContent}");
                }
            }
            return 0;
        }
    }
}
