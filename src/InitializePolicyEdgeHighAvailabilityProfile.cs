using EvteTo.Bindings.Nsx.Policy.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Net.Http;
using System.Net.Http.Headers;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics.CodeAnalysis;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">This cmdlet initializes a instance of PolicyEdgeHighAvailabilityProfile and sets default values.</para>
    /// <para type="description">This cmdlet initializes a instance of 
    /// EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeHighAvailabilityProfile and sets default values. Properties with specified values
    /// can be provided via the optional parameters. The output of this cmdlet is intended to be used as input
    /// to other cmdlets.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyEdgeHighAvailabilityProfile")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeHighAvailabilityProfile))]
    public class InitializePolicyEdgeHighAvailabilityProfile : PSCmdlet
    {
        /// <summary>
        /// <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }
            // Any assignment marks the parameter as bound, including an explicit null or zero, so
            // bound and default values stay distinguishable.
            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// <para type="description">Link to this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return this._Self; }
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// <para type="description">Defines a human readable name for the resource.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return this._DisplayName; }
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// <para type="description">Standby relocation configuration for edge cluster members</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.StandbyRelocationConfig StandbyRelocationConfig
        {
            get { return this._StandbyRelocationConfig; }
            set
            {
                this._StandbyRelocationConfig = value;
                this._StandbyRelocationConfigSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.StandbyRelocationConfig _StandbyRelocationConfig;
        private bool _StandbyRelocationConfigSpecified;

        /// <summary>
        /// <para type="description">Realized resource will be the first child resource of this object. If the resource is deleted, all child resources will also be deleted</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return this._Children; }
            set
            {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return this._Tags; }
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// <para type="description">the maximum time VIP ownership should be hold before it can be relocated.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public long VipMaxHoldTimer
        {
            // Being a long, an unbound value reads as 0; the Specified flag is what separates that
            // from a caller who passed 0.
            get { return this._VipMaxHoldTimer; }
            set
            {
                this._VipMaxHoldTimer = value;
                this._VipMaxHoldTimerSpecified = true;
            }
        }
        private long _VipMaxHoldTimer;
        private bool _VipMaxHoldTimerSpecified;

        /// <summary>
        /// <para type="description">Subtype for Policy HighAvailabilityProfile</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return this._ResourceType; }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">Allowed number of hops between the local and remote TEP IP for a BFD session to work.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public long BfdAllowedHops
        {
            get { return this._BfdAllowedHops; }
            set
            {
                this._BfdAllowedHops = value;
                this._BfdAllowedHopsSpecified = true;
            }
        }
        private long _BfdAllowedHops;
        private bool _BfdAllowedHopsSpecified;

        /// <summary>
        /// <para type="description">Time interval between heartbeat packets used to declare a BFD session as down, multiplied by probe interval.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public long BfdDeclareDeadMultiple
        {
            get { return this._BfdDeclareDeadMultiple; }
            set
            {
                this._BfdDeclareDeadMultiple = value;
                this._BfdDeclareDeadMultipleSpecified = true;
            }
        }
        private long _BfdDeclareDeadMultiple;
        private bool _BfdDeclareDeadMultipleSpecified;

        /// <summary>
        /// <para type="description">Time interval in seconds between heartbeat packets required by the BFD protocol.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public long BfdProbeInterval
        {
            get { return this._BfdProbeInterval; }
            set
            {
                this._BfdProbeInterval = value;
                this._BfdProbeIntervalSpecified = true;
            }
        }
        private long _BfdProbeInterval;
        private bool _BfdProbeIntervalSpecified;

        /// <summary>
        /// <para type="description">The _revision property describes the current revision of the resource. To prevent clients from overwriting each other's changes, PUT operations must include the current _revision of the resource, which clients should obtain by issuing a GET operation. If the _revision provided in a PUT request is missing or stale, the operation will be rejected.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            // Same rule as the long timers: an unbound Revision reads as 0, and only the flag
            // shows whether it was given.
            get { return this._Revision; }
            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// <para type="description">Intent objects are either system generated or provided by API/UI clients. Users should provide an identifier, if there is specific format they would like to utilize. An identifier is immutable and can't be changed once the entity is created. If an identifier is not specified, it is auto-generated. In some cases, the caller might provide an identifier, but the system generates its own display name to ensure uniqueness and avoid conflicts because certain attributes (for example, VPN session name) don’t allow duplicates.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return this._Id; }
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// Builds a fresh object for each record, so objects emitted from one pipeline never share
        /// state.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeHighAvailabilityProfile");
            EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeHighAvailabilityProfile result = new EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeHighAvailabilityProfile();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_StandbyRelocationConfigSpecified)
            {
                result.StandbyRelocationConfig = StandbyRelocationConfig;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_VipMaxHoldTimerSpecified)
            {
                result.VipMaxHoldTimer = VipMaxHoldTimer;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_BfdAllowedHopsSpecified)
            {
                result.BfdAllowedHops = BfdAllowedHops;
            }
            if (_BfdDeclareDeadMultipleSpecified)
            {
                result.BfdDeclareDeadMultiple = BfdDeclareDeadMultiple;
            }
            if (_BfdProbeIntervalSpecified)
            {
                result.BfdProbeInterval = BfdProbeInterval;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            IEnumerable<IValidationResult> validationErrorsResult = result.Validate();
            if (validationErrorsResult != null && validationErrorsResult.Any())
            {
                foreach (IValidationResult error in validationErrorsResult)
                {
                    // One error record per failed rule, with the rule result as the target object,
                    // so callers can inspect which rule failed.
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(error.ErrorMessage),
                            string.Empty,
                            ErrorCategory.InvalidArgument,
                            error
                        )
                    );
                }
                // Throwing after the loop stops the pipeline, so downstream commands never receive
                // an object that failed validation.
                throw new ArgumentException();
            }
            // Reached only when validation returned null or an empty set.
            WriteObject(result);
        }
    }
}
