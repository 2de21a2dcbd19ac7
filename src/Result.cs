/*
 * Holds a call outcome as settable properties, adding a single-letter code computed from
 * ResponseType on each read.
 */
namespace Pegasus.HMRCRestInterfaces
{
    public class Result : IResult
    {
        public bool Success { get; set; }
        public ResponseType ResponseType { get; set; }
        public char ResponseTypeLetter
        {
            get
            {
                // Maps each category to a letter; for example, ApplicationError gives 'X' rather
                // than 'A'.
                switch (ResponseType)
                {
                    case ResponseType.OK:
                        return 'O';
                    case ResponseType.ReauthenticationNeeded:
                        return 'R';
                    case ResponseType.ValueError:
                        return 'V';
                    case ResponseType.ApplicationError:
                        return 'X';
                    case ResponseType.ServerError:
                        return 'S';
                    // Unknown and any value outside the enum both yield '?'.
                    default:
                        return '?';
                }
            }
        }
        public int ResponseCode { get; set; }
        public string Message { get; set; }
        public object ExtraData { get; set; }
    }
}
