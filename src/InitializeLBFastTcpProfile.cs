/*
 * Implements Initialize-LBFastTcpProfile, which builds an LBFastTcpProfile model object from
 * eleven optional parameters. Every parameter stores its value in a private field and raises a
 * matching Specified flag in its setter. ProcessRecord copies a value only when its flag is set,
 * then validates the object. On success the object goes to the pipeline; on failure each problem
 * becomes an error record and the command ends with an ArgumentException.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "LBFastTcpProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBFastTcpProfile))]
    public class InitializeLBFastTcpProfile : PSCmdlet
    {
        private string _Description;

        private bool _DescriptionSpecified;

        /// <summary>
        /// A long, so an omitted -IdleTimeout and an explicit 0 look alike here; only
        /// _IdleTimeoutSpecified separates them.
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

        /// <summary>
        /// Kept apart from IdleTimeout and copied under its own flag, so either timeout can be set
        /// without the other.
        /// </summary>
        private long _CloseTimeout;

        private bool _CloseTimeoutSpecified;

        /// <summary>
        /// False both before binding and after -HaFlowMirroringEnabled:$false; the flag below
        /// decides whether false is written to the result.
        /// </summary>
        private bool _HaFlowMirroringEnabled;

        private bool _HaFlowMirroringEnabledSpecified;

        private string _ResourceType;

        private bool _ResourceTypeSpecified;

        private int _Revision;

        private bool _RevisionSpecified;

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

        /// <summary>
        /// PowerShell converts the argument to long during binding, so a non-numeric string or a
        /// number beyond the range of long fails before this setter runs.
        /// </summary>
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
        public long CloseTimeout
        {
            get
            {
                return _CloseTimeout;
            }

            set
            {
                _CloseTimeout = value;
                _CloseTimeoutSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool HaFlowMirroringEnabled
        {
            get
            {
                return _HaFlowMirroringEnabled;
            }

            set
            {
                _HaFlowMirroringEnabled = value;
                _HaFlowMirroringEnabledSpecified = true;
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
        /// Builds the profile in three steps: copy bound values, validate, then write or fail. With
        /// -IdleTimeout 1800 and -DisplayName 'tcp1' as the only arguments, the object gets those
        /// two values and every other property stays as the constructor left it.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBFastTcpProfile");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.LBFastTcpProfile();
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
                // Children and Tags are handed over as the list references the caller bound; an
                // empty list still counts as specified.
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_CloseTimeoutSpecified)
            {
                result.CloseTimeout = CloseTimeout;
            }
            if (_HaFlowMirroringEnabledSpecified)
            {
                result.HaFlowMirroringEnabled = HaFlowMirroringEnabled;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            // A null result from Validate makes the ?. and == true test false, so it is handled as
            // having no failures.
            var validationResults = result.Validate();
            if (validationResults?.Any() == true)
            {
                foreach (var validationResult in validationResults)
                {
                    // Each failure becomes its own error record, with the validation result as
                    // target object under category InvalidArgument.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            else
            {
                // Reached only when validation found nothing to report.
                WriteObject(result);
            }
        }
    }
}
