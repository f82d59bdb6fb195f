/*
 * Implements the PowerShell cmdlet Initialize-NSXManagerDeploymentInfo, which builds one
 * NSXManagerDeploymentInfo object from its parameters and writes it to the pipeline. Each
 * parameter setter stores the value and raises a paired Specified flag. ProcessRecord copies only
 * the flagged values onto a new model, so anything not passed keeps the model's own default. The
 * filled model then runs its own Validate: any failure is reported as an error record and the run
 * ends with an exception instead of output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// The attribute names the command Initialize-NSXManagerDeploymentInfo; OutputType advertises
    /// the emitted type to help and tab completion, and ConfirmImpact.None marks the command as
    /// having no impact worth confirming.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "NSXManagerDeploymentInfo", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(NSXManagerDeploymentInfo))]
    public class InitializeNSXManagerDeploymentInfo : PSCmdlet
    {
        private String _Description;
        /// <summary>
        /// Set only by the Description setter; it tells ProcessRecord that the caller passed
        /// -Description, which a null check on the value could not tell apart from passing $null
        /// explicitly.
        /// </summary>
        private Boolean _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                // Every setter in this class follows this pattern: store the value, then raise its
                // flag, so binding a parameter is what marks it for copying.
                _DescriptionSpecified = true;
            }
        }

        private String _ManagedBy;
        private Boolean _ManagedBySpecified;
        /// <summary>
        /// ManagedBy, InstanceId, DeployedBy and LogToken are mandatory, so PowerShell must bind
        /// them before ProcessRecord runs, and their flags are set by the time it reads them.
        /// </summary>
        [Parameter(Mandatory = true)]
        public String ManagedBy
        {
            get
            {
                return _ManagedBy;
            }
            set
            {
                _ManagedBy = value;
                _ManagedBySpecified = true;
            }
        }

        private String _InstanceId;
        private Boolean _InstanceIdSpecified;
        [Parameter(Mandatory = true)]
        public String InstanceId
        {
            get
            {
                return _InstanceId;
            }
            set
            {
                _InstanceId = value;
                _InstanceIdSpecified = true;
            }
        }

        private String _ResourceType;
        private Boolean _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public String ResourceType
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

        private SelfResourceLink _Self;
        private Boolean _SelfSpecified;
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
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

        private Int32 _Revision;
        /// <summary>
        /// The flag matters most for this value type: without it, -Revision 0 and an omitted
        /// -Revision would both read as 0; with it, only the first writes 0 to result.Revision.
        /// </summary>
        private Boolean _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public Int32 Revision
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

        private String _Version;
        private Boolean _VersionSpecified;
        [Parameter(Mandatory = false)]
        public String Version
        {
            get
            {
                return _Version;
            }
            set
            {
                _Version = value;
                _VersionSpecified = true;
            }
        }

        private String _DeployedBy;
        private Boolean _DeployedBySpecified;
        [Parameter(Mandatory = true)]
        public String DeployedBy
        {
            get
            {
                return _DeployedBy;
            }
            set
            {
                _DeployedBy = value;
                _DeployedBySpecified = true;
            }
        }

        private String _LogToken;
        private Boolean _LogTokenSpecified;
        [Parameter(Mandatory = true)]
        public String LogToken
        {
            get
            {
                return _LogToken;
            }
            set
            {
                _LogToken = value;
                _LogTokenSpecified = true;
            }
        }

        private String _DisplayName;
        private Boolean _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public String DisplayName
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

        private String _Id;
        private Boolean _IdSpecified;
        [Parameter(Mandatory = false)]
        public String Id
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

        private List<Tag> _Tags;
        private Boolean _TagsSpecified;
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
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

        /// <summary>
        /// No parameter here accepts pipeline input, so every value this method reads comes from
        /// command-line binding.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Shown only when debug output is enabled, for example with -Debug or
            // $DebugPreference.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.NSXManagerDeploymentInfo");
            NSXManagerDeploymentInfo result = new NSXManagerDeploymentInfo();
            // Each copy below is guarded by its flag, so an omitted optional parameter leaves the
            // model's default in place rather than overwriting it with null or 0.
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_ManagedBySpecified)
            {
                result.ManagedBy = ManagedBy;
            }
            if (_InstanceIdSpecified)
            {
                result.InstanceId = InstanceId;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_VersionSpecified)
            {
                result.Version = Version;
            }
            if (_DeployedBySpecified)
            {
                result.DeployedBy = DeployedBy;
            }
            if (_LogTokenSpecified)
            {
                result.LogToken = LogToken;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            // Validate runs on the fully assembled model, so its checks see every copied value; a
            // null or empty result means the model passed.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                // Every failure is written before anything is thrown, so the caller sees all
                // problems in one run rather than only the first.
                foreach (IValidationResult validationResult in validationResults)
                {
                    // Each ErrorRecord wraps the validation message in an ArgumentException, uses
                    // an empty error id and the InvalidArgument category, and carries the
                    // validation result as its target object.
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(
                                validationResult.ErrorMessage),
                            String.Empty,
                            ErrorCategory.InvalidArgument,
                            validationResult));
                }
                // This message-less exception turns the non-terminating errors above into a
                // terminating failure, so WriteObject is skipped and nothing reaches the pipeline.
                throw new ArgumentException();
            }

            // Reached only when validation found nothing; the single model object is the cmdlet's
            // only output.
            WriteObject(result);
        }
    }
}
