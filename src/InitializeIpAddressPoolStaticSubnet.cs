/*
 * A PowerShell cmdlet that assembles an IpAddressPoolStaticSubnet model object from its
 * parameters, validates it and emits it. Every parameter property stores its value and sets a
 * paired flag, and ProcessRecord copies only the flagged values onto a newly created object.
 * AllocationRanges and Cidr are mandatory, so those two are copied on every run that gets past
 * parameter binding. Validation failures are each written as error records before a terminating
 * exception; otherwise the object is written to the pipeline.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    /// <summary>
    /// PowerShell cmdlet for initializing the <see
    /// cref="IpAddressPoolStaticSubnet" />.
    /// </summary>
    [CmdletAttribute(VerbsData.Initialize, "IpAddressPoolStaticSubnet", ConfirmImpact = ConfirmImpact.None)]
    [OutputTypeAttribute(typeof(IpAddressPoolStaticSubnet))]
    public class InitializeIpAddressPoolStaticSubnet : PSCmdlet {
        /// <summary>
        /// Mandatory, so PowerShell binds it before ProcessRecord runs and its flag is already true
        /// there.
        /// </summary>
        [Parameter(Mandatory=true)]
        public List<IpPoolRange> AllocationRanges { get { return _AllocationRanges; } set { _AllocationRanges = value; _AllocationRangesSpecified = true; } }

        /// <summary>
        /// The setter sets the flag as well as the value, so -SyncRealization $false is copied as
        /// false, while leaving it out copies nothing.
        /// </summary>
        [Parameter]
        public bool SyncRealization { get { return _SyncRealization; } set { _SyncRealization = value; _SyncRealizationSpecified = true; } }

        [Parameter]
        public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }

        [Parameter]
        public SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }

        [Parameter]
        public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }

        /// <summary>
        /// GatewayIp is a plain string; no address format check is done in this cmdlet.
        /// </summary>
        [Parameter]
        public string GatewayIp { get { return _GatewayIp; } set { _GatewayIp = value; _GatewayIpSpecified = true; } }

        [Parameter]
        public List<ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }

        [Parameter]
        public List<Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }

        [Parameter]
        public List<string> DnsNameservers { get { return _DnsNameservers; } set { _DnsNameservers = value; _DnsNameserversSpecified = true; } }

        [Parameter]
        public string DnsSuffix { get { return _DnsSuffix; } set { _DnsSuffix = value; _DnsSuffixSpecified = true; } }

        [Parameter]
        public string ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        [Parameter]
        public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }

        /// <summary>
        /// Mandatory like AllocationRanges; the CIDR text is passed on as written, with no parsing
        /// here.
        /// </summary>
        [Parameter(Mandatory=true)]
        public string Cidr { get { return _Cidr; } set { _Cidr = value; _CidrSpecified = true; } }

        [Parameter]
        public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }

#region Implementation details (not for public use)
        /// <summary>
        /// Creates a fresh model object on each call, so separate invocations never share one
        /// instance.
        /// </summary>
        protected override void ProcessRecord() {
            // Written only when debug output is enabled, for instance with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IpAddressPoolStaticSubnet");
            var createdObject = new IpAddressPoolStaticSubnet();
            // Each flagged block copies one property; unflagged properties keep whatever the new
            // model object starts with.
            if (_AllocationRangesSpecified) {
                        createdObject.AllocationRanges = AllocationRanges;
            }
            if (_SyncRealizationSpecified) {
                        createdObject.SyncRealization = SyncRealization;
            }
            if (_DescriptionSpecified) {
                        createdObject.Description = Description;
            }
            if (_SelfSpecified) {
                        createdObject.Self = Self;
            }
            if (_DisplayNameSpecified) {
                        createdObject.DisplayName = DisplayName;
            }
            if (_GatewayIpSpecified) {
                        createdObject.GatewayIp = GatewayIp;
            }
            if (_ChildrenSpecified) {
                        createdObject.Children = Children;
            }
            if (_TagsSpecified) {
                        createdObject.Tags = Tags;
            }
            if (_DnsNameserversSpecified) {
                        createdObject.DnsNameservers = DnsNameservers;
            }
            if (_DnsSuffixSpecified) {
                        createdObject.DnsSuffix = DnsSuffix;
            }
            if (_ResourceTypeSpecified) {
                        createdObject.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                        createdObject.Revision = Revision;
            }
            // Always copied once binding succeeds, because Cidr is mandatory and its setter sets
            // the flag.
            if (_CidrSpecified) {
                        createdObject.Cidr = Cidr;
            }
            if (_IdSpecified) {
                        createdObject.Id = Id;
            }
            // Both null and an empty sequence are treated as passing.
            var results = createdObject.Validate();
            // When any failure comes back, each one is written first, so the caller sees every
            // message rather than only the first.
            if (results != null && results.Any()) {
                foreach (var result in results) {
                    // Each message is wrapped in an ArgumentException inside an InvalidArgument
                    // error record with an empty error id and the result as its target object.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, result));
                }

                // The terminating throw carries no message of its own; it only stops the cmdlet so
                // that WriteObject is skipped.
                throw new ArgumentException();
            }

            // Reached only when Validate reported no failures.
            WriteObject(createdObject);
        }
#endregion
#region Private Members
            /// <summary>
            /// Every value field has a matching flag that only its property setter turns on and
            /// nothing here turns off.
            /// </summary>
            private List<IpPoolRange> _AllocationRanges;
            private bool _AllocationRangesSpecified;
            private bool _SyncRealization;
            private bool _SyncRealizationSpecified;
            private string _Description;
            private bool _DescriptionSpecified;
            private SelfResourceLink _Self;
            private bool _SelfSpecified;
            private string _DisplayName;
            private bool _DisplayNameSpecified;
            private string _GatewayIp;
            private bool _GatewayIpSpecified;
            private List<ChildPolicyConfigResource> _Children;
            private bool _ChildrenSpecified;
            private List<Tag> _Tags;
            private bool _TagsSpecified;
            private List<string> _DnsNameservers;
            private bool _DnsNameserversSpecified;
            private string _DnsSuffix;
            private bool _DnsSuffixSpecified;
            private string _ResourceType;
            private bool _ResourceTypeSpecified;
            private int _Revision;
            private bool _RevisionSpecified;
            private string _Cidr;
            private bool _CidrSpecified;
            private string _Id;
            private bool _IdSpecified;
#endregion
    }
}
