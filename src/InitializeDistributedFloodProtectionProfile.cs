/*
 * Builds a distributed flood protection profile model from optional PowerShell parameters,
 * validates it and writes it to the pipeline. Each parameter is backed by a field and a Specified
 * flag set by its setter, and ProcessRecord transfers only flagged values to a freshly created
 * model. The four long limits, Revision and the two bool settings are value types, so the flags
 * are what separate an omitted setting from an explicit zero or false. A model that fails Validate
 * is reported error by error, and then a throw ends the cmdlet; a passing model is written once.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "DistributedFloodProtectionProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.DistributedFloodProtectionProfile))]
    public class InitializeDistributedFloodProtectionProfile : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false  )] 
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false  )] 
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        /// <summary>
        /// No range check happens in this cmdlet. Any long that PowerShell can bind, negatives
        /// included, is stored as given and left for the model's Validate to judge.
        /// </summary>
        private long _IcmpActiveFlowLimit;
        private bool _IcmpActiveFlowLimitSpecified;
        [Parameter(Mandatory = false  )] 
        public long IcmpActiveFlowLimit
        {
            get { return _IcmpActiveFlowLimit; }
            set { _IcmpActiveFlowLimit = value; _IcmpActiveFlowLimitSpecified = true; }
        }

        private long _UdpActiveFlowLimit;
        private bool _UdpActiveFlowLimitSpecified;
        [Parameter(Mandatory = false  )] 
        public long UdpActiveFlowLimit
        {
            get { return _UdpActiveFlowLimit; }
            set { _UdpActiveFlowLimit = value; _UdpActiveFlowLimitSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false  )] 
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        /// <summary>
        /// -EnableRstSpoofing $false raises the flag just as $true does, so an explicit false is
        /// copied to the model instead of being treated as omitted.
        /// </summary>
        private bool _EnableRstSpoofing;
        private bool _EnableRstSpoofingSpecified;
        [Parameter(Mandatory = false  )] 
        public bool EnableRstSpoofing
        {
            get { return _EnableRstSpoofing; }
            set { _EnableRstSpoofing = value; _EnableRstSpoofingSpecified = true; }
        }

        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false  )] 
        public List<ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }

        private long _TcpHalfOpenConnLimit;
        private bool _TcpHalfOpenConnLimitSpecified;
        [Parameter(Mandatory = false  )] 
        public long TcpHalfOpenConnLimit
        {
            get { return _TcpHalfOpenConnLimit; }
            set { _TcpHalfOpenConnLimit = value; _TcpHalfOpenConnLimitSpecified = true; }
        }

        private List<Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false  )] 
        public List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        /// <summary>
        /// EnableSyncache follows the same rule: the flag, not the bool's value, decides whether
        /// the model property is assigned.
        /// </summary>
        private bool _EnableSyncache;
        private bool _EnableSyncacheSpecified;
        [Parameter(Mandatory = false  )] 
        public bool EnableSyncache
        {
            get { return _EnableSyncache; }
            set { _EnableSyncache = value; _EnableSyncacheSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false  )] 
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        private long _OtherActiveConnLimit;
        private bool _OtherActiveConnLimitSpecified;
        [Parameter(Mandatory = false  )] 
        public long OtherActiveConnLimit
        {
            get { return _OtherActiveConnLimit; }
            set { _OtherActiveConnLimit = value; _OtherActiveConnLimitSpecified = true; }
        }

        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false  )] 
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false  )] 
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        /// <summary>
        /// The order copy, validate, emit matters here. Writing before validation would emit an
        /// unchecked model, and validating before the copies would check only the constructor
        /// values.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug(String.Format("Creating Object: {0} => {1}", "EvteTo.Sdk.Nsx.Policy.Initialize", "EvteTo.Bindings.Nsx.Policy.Model.DistributedFloodProtectionProfile"));
            var model = new EvteTo.Bindings.Nsx.Policy.Model.DistributedFloodProtectionProfile();
            // Worked case: given only -TcpHalfOpenConnLimit 0 and -EnableSyncache $false, just
            // those two flags are true. The model gets TcpHalfOpenConnLimit 0 and EnableSyncache
            // false, and every other property keeps its constructor value.
            if (_DescriptionSpecified)
            {
                model.Description = Description;
            }
            if (_SelfSpecified)
            {
                model.Self = Self;
            }
            // Each long limit is copied as is, with no conversion or clamping between the
            // parameter and the model.
            if (_IcmpActiveFlowLimitSpecified)
            {
                model.IcmpActiveFlowLimit = IcmpActiveFlowLimit;
            }
            if (_UdpActiveFlowLimitSpecified)
            {
                model.UdpActiveFlowLimit = UdpActiveFlowLimit;
            }
            if (_DisplayNameSpecified)
            {
                model.DisplayName = DisplayName;
            }
            if (_EnableRstSpoofingSpecified)
            {
                model.EnableRstSpoofing = EnableRstSpoofing;
            }
            if (_ChildrenSpecified)
            {
                model.Children = Children;
            }
            if (_TcpHalfOpenConnLimitSpecified)
            {
                model.TcpHalfOpenConnLimit = TcpHalfOpenConnLimit;
            }
            if (_TagsSpecified)
            {
                model.Tags = Tags;
            }
            if (_EnableSyncacheSpecified)
            {
                model.EnableSyncache = EnableSyncache;
            }
            if (_ResourceTypeSpecified)
            {
                model.ResourceType = ResourceType;
            }
            if (_OtherActiveConnLimitSpecified)
            {
                model.OtherActiveConnLimit = OtherActiveConnLimit;
            }
            if (_RevisionSpecified)
            {
                model.Revision = Revision;
            }
            if (_IdSpecified)
            {
                model.Id = Id;
            }

            // Validate is called on the model itself, so any rule about ranges or combinations of
            // these limits lives there, not in this cmdlet.
            var results = model.Validate();
            // Null and an empty sequence are both treated as passing.
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    // Every failure is written as its own InvalidArgument error carrying the
                    // validation result as target object, so all problems are reported in one run.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // After the errors, this message-less exception turns the run into a terminating
                // failure and skips WriteObject.
                throw new ArgumentException();
            }
            // Only a model with no validation results reaches the pipeline.
            this.WriteObject(model);
        }
    }
}
