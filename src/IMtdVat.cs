/*
 * Declares VAT operations keyed by identity and vrn, each with a synchronous IResult form and a
 * Task-returning twin.
 */
using System.Threading.Tasks;

namespace Pegasus.HMRCRestInterfaces
{
    public interface IMtdVat
    {
        /// <summary>
        /// Dates and status are plain strings, so this interface fixes no format for them.
        /// </summary>
        IResult GetObligations(string identity, string vrn, string dateFrom, string dateTo, string status);
        Task<IResult> GetObligationsAsync(string identity, string vrn, string dateFrom, string dateTo, string status);
        /// <summary>
        /// The return body is passed as ready-made JSON text rather than a typed object.
        /// </summary>
        IResult SubmitReturn(string identity, string vrn, string jsonContent);
        Task<IResult> SubmitReturnAsync(string identity, string vrn, string jsonContent);
        /// <summary>
        /// A single return is picked by periodKey instead of by a date range.
        /// </summary>
        IResult GetReturn(string identity, string vrn, string periodKey);
        Task<IResult> GetReturnAsync(string identity, string vrn, string periodKey);
        IResult GetLiabilities(string identity, string vrn, string dateFrom, string dateTo);
        Task<IResult> GetLiabilitiesAsync(string identity, string vrn, string dateFrom, string dateTo);
        IResult GetPayments(string identity, string vrn, string dateFrom, string dateTo);
        Task<IResult> GetPaymentsAsync(string identity, string vrn, string dateFrom, string dateTo);
    }
}
