namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Bindings = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Construct input for <see cref="RouterNexthop" />
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "RouterNexthop")]
    [OutputType(typeof(Bindings.RouterNexthop))]
    public class InitializeRouterNexthop : PSCmdlet
    {
        #region properties
        private System.Collections.Generic.List<string> _Scope;
        /// <summary>
        /// This is the page path for Tier1. The next hop is reachable with that Tier1 T0-T1 connection will be enabled in that case. If specified that next hop will not be reachable in any other subsequent scenarios.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> Scope
        {
            get { return _Scope; }
            set
            {
                _Scope = value;
                _ScopeSpecified = true;
            }
        }
        private bool _ScopeSpecified;

        /// <summary>
        /// Documented range is 1 to 255, with 1 most preferred. int lets 0 or out-of-range values
        /// bind, so any rejection comes from Validate.
        /// </summary>
        private int _AdminDistance;
        /// <summary>
        /// Administrative distance is the trustworthiness of a route source. A value of 1 gives the most preference and 255 gives the least. It is useful when there are multiple sources for the same route
        /// </summary>
        [Parameter(Mandatory = false)]
        public int AdminDistance
        {
            get { return _AdminDistance; }
            set
            {
                _AdminDistance = value;
                _AdminDistanceSpecified = true;
            }
        }
        private bool _AdminDistanceSpecified;

        /// <summary>
        /// Optional here, so a next hop with only Scope or AdminDistance still reaches validation.
        /// </summary>
        private string _IpAddress;
        /// <summary>
        /// This is the IP of the NextHop Router.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string IpAddress
        {
            get { return _IpAddress; }
            set
            {
                _IpAddress = value;
                _IpAddressSpecified = true;
            }
        }
        private bool _IpAddressSpecified;
        #endregion

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RouterNexthop");
            Bindings.RouterNexthop item = new Bindings.RouterNexthop();
            // An omitted AdminDistance is not copied as 0, which would otherwise read as an
            // explicit distance.
            if (_AdminDistanceSpecified)
            {
                item.AdminDistance = AdminDistance;
            }
            if (_ScopeSpecified)
            {
                item.Scope = Scope;
            }
            if (_IpAddressSpecified)
            {
                item.IpAddress = IpAddress;
            }

            var Validator = item.Validate();
            // A non-empty result writes every error and then throws, so no partial next hop is
            // emitted.
            if (Validator != null && Validator.Any())
            {
                foreach (var result in Validator)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(item);
        }
    }
}
