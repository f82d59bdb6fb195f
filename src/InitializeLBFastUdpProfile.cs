/*
 * Implements Initialize-LBFastUdpProfile, which turns ten optional parameters into an
 * LBFastUdpProfile model object. Each setter records both the value and a Specified flag.
 * ProcessRecord uses the flags to decide which properties to assign and runs Validate on the
 * result. It then either writes the object to the pipeline or writes one error per failure and
 * stops with an ArgumentException.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "LBFastUdpProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBFastUdpProfile))]
    public class InitializeLBFastUdpProfile : PSCmdlet
    {
        private string _Description;

        private bool _DescriptionSpecified;

        /// <summary>
        /// The only timeout this profile takes; as a long, its default 0 cannot be told from an
        /// explicit 0 without the flag below.
        /// </summary>
        private long _IdleTimeout;

        private bool _IdleTimeoutSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

        private bool _SelfSpecified;

        private string _DisplayName;

        private bool _DisplayNameSpecified;

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;

        private bool _ChildrenSpecified;

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;

        private bool _TagsSpecified;

        private string _ResourceType;

        private bool _ResourceTypeSpecified;

        private int _Revision;

        private bool _RevisionSpecified;

        /// <summary>
        /// Named FlowMirroringEnabled here, not HaFlowMirroringEnabled as in the TCP profile, and
        /// copied to the model property of that name.
        /// </summary>
        private bool _FlowMirroringEnabled;

        private bool _FlowMirroringEnabledSpecified;

        private string _Id;

        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get
            {
                return _Description;
            }

            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public long IdleTimeout
        {
            get
            {
                return _IdleTimeout;
            }

            set
            {
                _IdleTimeout = value;
                _IdleTimeoutSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get
            {
                return _Self;
            }

            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get
            {
                return _DisplayName;
            }

            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get
            {
                return _Children;
            }

            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get
            {
                return _Tags;
            }

            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get
            {
                return _ResourceType;
            }

            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public int Revision
        {
            get
            {
                return _Revision;
            }

            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        /// <summary>
        /// Passing -FlowMirroringEnabled:$false still runs this setter, so an explicit false is
        /// copied to the result.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool FlowMirroringEnabled
        {
            get
            {
                return _FlowMirroringEnabled;
            }

            set
            {
                _FlowMirroringEnabled = value;
                _FlowMirroringEnabledSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Id
        {
            get
            {
                return _Id;
            }

            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// Copies each bound value onto a new LBFastUdpProfile in field declaration order. For
        /// example, with -Id 'udp1' and -Revision 0, both flags are set, so Id and a Revision of 0
        /// are assigned; the remaining properties stay as constructed.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBFastUdpProfile");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.LBFastUdpProfile();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_IdleTimeoutSpecified)
            {
                result.IdleTimeout = IdleTimeout;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                // The model receives the caller's Children list reference itself.
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_FlowMirroringEnabledSpecified)
            {
                result.FlowMirroringEnabled = FlowMirroringEnabled;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            // Validation sees the object only after all copies; a null result counts as no
            // failures because of the ?. and == true test.
            var validationResults = result.Validate();
            if (validationResults?.Any() == true)
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Thrown after every error has been written, so all messages are visible before
                // the command ends and no object is emitted.
                throw new ArgumentException();
            }
            else
            {
                WriteObject(result);
            }
        }
    }
}
