using Teigha.Core;
using Oda.Operation.Core;

namespace Oda.Operation.Service
{
    /// <summary>
    /// System services whose constructor activates ODA using the stored user info and signature.
    /// </summary>
    internal class SOLRETECSystemServices : RxSystemServicesImpl
    {
        public SOLRETECSystemServices() : base()
        {
            Globals.odActivate(ActivationData.userInfo, ActivationData.userSignature);
        }
    }
}
