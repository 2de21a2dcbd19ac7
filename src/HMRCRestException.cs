/*
 * An exception that carries a response code, the response content and a flag saying whether the
 * response is local. During serialization it writes those three values alongside the base
 * exception state, and restores them when the exception is rebuilt.
 */
using System;
using System.Security.Permissions;
using System.Runtime.Serialization;


namespace Pegasus.HMRCRestInterfaces
{
    [Serializable]
    public class HMRCRestException : Exception
    {
        /// <summary>
        /// Stays 0 unless a caller sets it, so 0 means no code was recorded.
        /// </summary>
        public int ResponseCode { get; set; } = 0;
        public string ResponseContent { get; set; }
        public bool ResponseIsLocal { get; set; }

        public HMRCRestException()
        {
        }

        public HMRCRestException(string message)
            : base(message)
        {
        }

        public HMRCRestException(string message, Exception inner)
            : base(message, inner)
        {
        }

        //Support for serialization
        protected HMRCRestException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // These keys must match those written in GetObjectData; a missing key makes
            // deserialization throw.
            this.ResponseCode = info.GetInt32("ResponseCode");
            this.ResponseContent = info.GetString("ResponseContent");
            this.ResponseIsLocal = info.GetBoolean("ResponseIsLocal");
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(info == null)
            {
                throw new ArgumentNullException("info");
            }
            info.AddValue("ResponseCode", this.ResponseCode);
            info.AddValue("ResponseContent", this.ResponseContent);
            info.AddValue("ResponseIsLocal", this.ResponseIsLocal);

            // The base call adds the message, inner exception and stack details to the same info.
            base.GetObjectData(info, context);
        }

    }
}
