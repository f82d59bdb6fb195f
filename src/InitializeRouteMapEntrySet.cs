namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Bindings = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Construct input for <see cref="RouteMapEntrySet" />
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "RouteMapEntrySet")]
    [OutputType(typeof(Bindings.RouteMapEntrySet))]
    public class InitializeRouteMapEntrySet : PSCmdlet
    {
        #region properties
        /// <summary>
        /// long, so negative values bind without error; any range limit is left to Validate.
        /// </summary>
        private long _LocalPreference;
        /// <summary>
        /// Route preference is a value that tells the networking software which routing mechanism to prefer for Layer 3 routing. Larger local preference will be preferred.
        /// </summary>
        [Parameter(Mandatory = false)]
        public long LocalPreference
        {
            get { return _LocalPreference; }
            set
            {
                _LocalPreference = value;
                _LocalPreferenceSpecified = true;
            }
        }
        private bool _LocalPreferenceSpecified;

        /// <summary>
        /// uint limits Med to 0 through 4294967295 at binding time, and negative input fails before
        /// the setter runs.
        /// </summary>
        private uint _Med;
        /// <summary>
        /// It is considered by the local AS to prefer path for outbound traffic. It gets advertise to the neighbor AS within the update and the receiving AS use this value as an indication to how to route to it. Lower the MED value will be preferred.
        /// </summary>
        [Parameter(Mandatory = false)]
        public uint Med
        {
            get { return _Med; }
            set
            {
                _Med = value;
                _MedSpecified = true;
            }
        }
        private bool _MedSpecified;

        private string _Community;
        /// <summary>
        /// The COMMUNITY path attribute provides a way of grouping destinations (prefixes), called communities, to which routing decisions (such as acceptance, preference, and redistribution) can be applied. Well-known communities are noadvertise, no-export, no-export-subconfed, and internet. A well-known community is\&quot; well-known\&quot; only within the context of BGP. It is also insufficient to use the community as a unique identifier of a prefix because the same community can be attached to multiple prefixes. The community number can be represented as number or AA:NN format.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Community
        {
            get { return _Community; }
            set
            {
                _Community = value;
                _CommunitySpecified = true;
            }
        }
        private bool _CommunitySpecified;

        /// <summary>
        /// The flag matters most for bools: -PreferGlobalV6NextHop:$false must still be sent, so it
        /// is tracked separately.
        /// </summary>
        private bool _PreferGlobalV6NextHop;
        /// <summary>
        /// This flag controls whether a BGP IPv6 route update can be routed only via the Link-local IPv6 next-hop, or via the Link-local next-hop preferentially, with fallback to the Global next-hop, or via only the Global next-hop.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool PreferGlobalV6NextHop
        {
            get { return _PreferGlobalV6NextHop; }
            set
            {
                _PreferGlobalV6NextHop = value;
                _PreferGlobalV6NextHopSpecified = true;
            }
        }
        private bool _PreferGlobalV6NextHopSpecified;

        /// <summary>
        /// Weight 0 is a legal value. _WeightSpecified is what keeps an explicit 0 from being
        /// treated as not supplied.
        /// </summary>
        private uint _Weight;
        /// <summary>
        /// The weight value is used only on the local router and does not propagate in BGP updates. For example, if the router receives updates to the same destination from more than one path, it prefers the path with the highest weight. A higher weight is preferred.
        /// </summary>
        [Parameter(Mandatory = false)]
        public uint Weight
        {
            get { return _Weight; }
            set
            {
                _Weight = value;
                _WeightSpecified = true;
            }
        }
        private bool _WeightSpecified;

        private string _AsPathPrepend;
        /// <summary>
        /// AS PATH prepend operation allows one or more ASNs to be prepended to make the current path longer. AS path length is one of the metrics used in the BGP path selection process. AS path length is calculated by counting the number of ASs that messages pass through to get to their destination. When local preference and weight are the same, the receiving BGP router will prefer the route with shortest AS path to the destination. Although prepend allows one to make a BGP path more or less attractive, it cannot force all inbound and outbound traffic to prefer one direction. Many traffic engineering tools manipulate both inbound and outbound traffic patterns, requiring other techniques to achieve traffic symmetry.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string AsPathPrepend
        {
            get { return _AsPathPrepend; }
            set
            {
                _AsPathPrepend = value;
                _AsPathPrependSpecified = true;
            }
        }
        private bool _AsPathPrependSpecified;
        #endregion

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RouteMapEntrySet");
            Bindings.RouteMapEntrySet item = new Bindings.RouteMapEntrySet();
            // Only parameters the user bound are assigned, so unset attributes stay at the binding
            // object's defaults and are not forced to 0 or false.
            if (_AsPathPrependSpecified)
            {
                item.AsPathPrepend = AsPathPrepend;
            }
            if (_MedSpecified)
            {
                item.Med = Med;
            }
            if (_CommunitySpecified)
            {
                item.Community = Community;
            }
            if (_PreferGlobalV6NextHopSpecified)
            {
                item.PreferGlobalV6NextHop = PreferGlobalV6NextHop;
            }
            if (_WeightSpecified)
            {
                item.Weight = Weight;
            }
            if (_LocalPreferenceSpecified)
            {
                item.LocalPreference = LocalPreference;
            }

            // All fields are assigned before this call, so cross-field rules in Validate see the
            // complete set.
            var Validator = item.Validate();
            if (Validator != null && Validator.Any())
            {
                foreach (var result in Validator)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Terminates the cmdlet; earlier records in the same pipeline have already been
                // written.
                throw new ArgumentException();
            }
            WriteObject(item);
        }
    }
}
