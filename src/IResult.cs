/*
 * Declares the outcome record returned by the service calls and the categories used to classify
 * it.
 */
namespace Pegasus.HMRCRestInterfaces
{
    public interface IResult
    {
        bool Success { get; set; }
        ResponseType ResponseType { get; set; }
        /// <summary>
        /// Read-only, as it is derived from ResponseType.
        /// </summary>
        char ResponseTypeLetter { get; }
        int ResponseCode { get; set; }
        string Message { get; set; }
        object ExtraData { get; set; }
    }

    public enum ResponseType
    {
        Unknown,
        OK,
        ReauthenticationNeeded,
        ValueError,
        ApplicationError,
        ServerError
    }
}
