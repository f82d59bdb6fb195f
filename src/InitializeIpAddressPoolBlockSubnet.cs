/*
 * Turns bound PowerShell parameters into one IpAddressPoolBlockSubnet model object, validates it
 * and writes it to the pipeline. Each parameter property keeps its value in a private field and
 * sets a paired flag; ProcessRecord copies only flagged values onto a new object, then calls
 * Validate and either reports every failure and throws or outputs the object. IpBlockPath is the
 * one required parameter, so it is the only value guaranteed to be copied.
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
    /// cref="IpAddressPoolBlockSubnet" />.
    /// </summary>
    [CmdletAttribute(VerbsData.Initialize, "IpAddressPoolBlockSubnet", ConfirmImpact = ConfirmImpact.None)]
    [OutputTypeAttribute(typeof(IpAddressPoolBlockSubnet))]
    public class InitializeIpAddressPoolBlockSubnet : PSCmdlet {
        /// <summary>
        /// Assigning through the setter marks the parameter as given, so ProcessRecord can tell an
        /// explicit false from an omitted value; every property below follows the same pattern.
        /// </summary>
        [Parameter]
        public bool SyncRealization { get { return _SyncRealization; } set { _SyncRealization = value; _SyncRealizationSpecified = true; } }

        /// <summary>
        /// Mandatory, so PowerShell must bind it before ProcessRecord runs; in an interactive
        /// session a missing value is prompted for rather than left unset.
        /// </summary>
        [Parameter(Mandatory=true)]
        public string IpBlockPath { get { return _IpBlockPath; } set { _IpBlockPath = value; _IpBlockPathSpecified = true; } }

        [Parameter]
        public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }

        /// <summary>
        /// SubnetSize is a string while Size is a long; this cmdlet copies each one independently
        /// and never compares them.
        /// </summary>
        [Parameter]
        public string SubnetSize { get { return _SubnetSize; } set { _SubnetSize = value; _SubnetSizeSpecified = true; } }

        [Parameter]
        public long Size { get { return _Size; } set { _Size = value; _SizeSpecified = true; } }

        [Parameter]
        public bool AutoAssignGateway { get { return _AutoAssignGateway; } set { _AutoAssignGateway = value; _AutoAssignGatewaySpecified = true; } }

        [Parameter]
        public SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }

        [Parameter]
        public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }

        [Parameter]
        public List<ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }

        [Parameter]
        public List<Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }

        [Parameter]
        public string ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        [Parameter]
        public string StartIp { get { return _StartIp; } set { _StartIp = value; _StartIpSpecified = true; } }

        /// <summary>
        /// A long, so large values bind without overflow; no range check is made in this cmdlet.
        /// </summary>
        [Parameter]
        public long AllocationRange { get { return _AllocationRange; } set { _AllocationRange = value; _AllocationRangeSpecified = true; } }

        [Parameter]
        public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }

        [Parameter]
        public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }

#region Implementation details (not for public use)
        /// <summary>
        /// Creates a new model object on each call, so separate invocations never share one
        /// instance.
        /// </summary>
        protected override void ProcessRecord() {
            // Visible only when debug output is turned on, for instance with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IpAddressPoolBlockSubnet");
            var createdObject = new IpAddressPoolBlockSubnet();
            if (_SyncRealizationSpecified) {
                        createdObject.SyncRealization = SyncRealization;
            }
            // Because IpBlockPath is mandatory, this flag is set whenever ProcessRecord runs, so
            // the property is copied on every successful bind.
            if (_IpBlockPathSpecified) {
                        createdObject.IpBlockPath = IpBlockPath;
            }
            if (_DescriptionSpecified) {
                        createdObject.Description = Description;
            }
            if (_SubnetSizeSpecified) {
                        createdObject.SubnetSize = SubnetSize;
            }
            // An explicit -Size 0 is copied as 0, since the flag rather than the value decides;
            // omitting -Size copies nothing.
            if (_SizeSpecified) {
                        createdObject.Size = Size;
            }
            if (_AutoAssignGatewaySpecified) {
                        createdObject.AutoAssignGateway = AutoAssignGateway;
            }
            if (_SelfSpecified) {
                        createdObject.Self = Self;
            }
            if (_DisplayNameSpecified) {
                        createdObject.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                        createdObject.Children = Children;
            }
            if (_TagsSpecified) {
                        createdObject.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                        createdObject.ResourceType = ResourceType;
            }
            if (_StartIpSpecified) {
                        createdObject.StartIp = StartIp;
            }
            if (_AllocationRangeSpecified) {
                        createdObject.AllocationRange = AllocationRange;
            }
            if (_RevisionSpecified) {
                        createdObject.Revision = Revision;
            }
            if (_IdSpecified) {
                        createdObject.Id = Id;
            }
            // Null and an empty sequence both count as success; only a non-empty result stops the
            // cmdlet.
            var results = createdObject.Validate();
            if (results != null && results.Any()) {
                // Each failure becomes its own non-terminating error record, category
                // InvalidArgument, carrying the result as its target object so the caller can
                // inspect which check failed.
                foreach (var result in results) {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, result));
                }

                // The throw turns the run into a terminating error after all messages are written,
                // so the invalid object is never passed to WriteObject.
                throw new ArgumentException();
            }

            // Reached only after validation returned no failures.
            WriteObject(createdObject);
        }
#endregion
#region Private Members
            /// <summary>
            /// Value fields and their flags come in pairs; a flag is set only by its property
            /// setter and is never cleared, so it stays true once the parameter is bound.
            /// </summary>
            private bool _SyncRealization;
            private bool _SyncRealizationSpecified;
            private string _IpBlockPath;
            private bool _IpBlockPathSpecified;
            private string _Description;
            private bool _DescriptionSpecified;
            private string _SubnetSize;
            private bool _SubnetSizeSpecified;
            private long _Size;
            private bool _SizeSpecified;
            private bool _AutoAssignGateway;
            private bool _AutoAssignGatewaySpecified;
            private SelfResourceLink _Self;
            private bool _SelfSpecified;
            private string _DisplayName;
            private bool _DisplayNameSpecified;
            private List<ChildPolicyConfigResource> _Children;
            private bool _ChildrenSpecified;
            private List<Tag> _Tags;
            private bool _TagsSpecified;
            private string _ResourceType;
            private bool _ResourceTypeSpecified;
            private string _StartIp;
            private bool _StartIpSpecified;
            private long _AllocationRange;
            private bool _AllocationRangeSpecified;
            private int _Revision;
            private bool _RevisionSpecified;
            private string _Id;
            private bool _IdSpecified;
#endregion
    }
}
