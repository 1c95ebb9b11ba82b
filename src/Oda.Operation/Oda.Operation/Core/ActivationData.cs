namespace Oda.Operation.Core
{
    /// <summary>
    /// Holds the two strings passed to Globals.odActivate whenever system services are constructed.
    /// </summary>
    public sealed class ActivationData
    {
        /// <summary>
        /// Copyright and version details 
        /// </summary>
        public const string userInfo = "USER_INFO_PLACEHOLDER";

        /// <summary>
        /// Signature returned by the Activation Service when activation was completed
        /// </summary>
        public const string userSignature =
                    "USER_SIGNATURE_PLACEHOLDER";
    }
}
