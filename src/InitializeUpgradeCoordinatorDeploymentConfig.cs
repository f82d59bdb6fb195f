/*
 * Builds an UpgradeCoordinatorDeploymentConfig model for the
 * Initialize-UpgradeCoordinatorDeploymentConfig cmdlet from thirteen optional parameters,
 * validates it and writes it to the pipeline. Every property setter stores the value and raises a
 * paired Specified flag. ProcessRecord copies only flagged values onto a new model, so an omitted
 * parameter leaves the model's default rather than writing null or 0. No parameter is mandatory,
 * so the cmdlet can run with none and validate a bare model. When Validate reports results, each
 * is written as an error record, and an exception then ends the command with no output.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using UpgradeCoordinatorDeploymentConfig = EvteTo.Bindings.Nsx.Policy.Model.UpgradeCoordinatorDeploymentConfig;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using VB = EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet("Initialize", "UpgradeCoordinatorDeploymentConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(UpgradeCoordinatorDeploymentConfig))]
    public class InitializeUpgradeCoordinatorDeploymentConfig : PSCmdlet
    {
        /// <summary>
        /// Fields come in pairs: a value and a flag that only its property setter sets and that
        /// nothing in this class clears.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private CloudNativeDeploymentAction _DeploymentAction;
        private bool _DeploymentActionSpecified;
        private string _Version;
        private bool _VersionSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _ClusterId;
        private bool _ClusterIdSpecified;
        private string _StorageClass;
        private bool _StorageClassSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// _Revision defaults to 0, so -Revision 0 raises the flag and writes 0 to the model, while
        /// no -Revision writes nothing.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.KubeconfigInfo _KubeconfInfo;
        private bool _KubeconfInfoSpecified;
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
        public CloudNativeDeploymentAction DeploymentAction
        {
            get
            {
                return _DeploymentAction; 
            }
            set
            {
                _DeploymentAction = value;
                _DeploymentActionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Version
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
        public List<ChildPolicyConfigResource> Children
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

        /// <summary>
        /// Children and Tags take lists that this code hands to the model without inspecting their
        /// entries; an empty list passed explicitly still raises the flag and is assigned.
        /// </summary>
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

        [Parameter(Mandatory = false)]
        public string ClusterId
        {
            get
            {
                return _ClusterId; 
            }
            set
            {
                _ClusterId = value;
                _ClusterIdSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string StorageClass
        {
            get
            {
                return _StorageClass; 
            }
            set
            {
                _StorageClass = value;
                _StorageClassSpecified = true;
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
        public EvteTo.Bindings.Nsx.Policy.Model.KubeconfigInfo KubeconfInfo
        {
            get
            {
                return _KubeconfInfo; 
            }
            set
            {
                _KubeconfInfo = value;
                _KubeconfInfoSpecified = true;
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
        /// Without pipeline input this runs once per call and builds a single model; the fields and
        /// flags it reads were filled during parameter binding.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.UpgradeCoordinatorDeploymentConfig");
            // Validates the object exactly as built here.
            var local = new UpgradeCoordinatorDeploymentConfig();
            if (_DescriptionSpecified)
            {
                local.Description = Description;
            }
            // Each guard checks only its own flag: passing -Self $null raises _SelfSpecified and
            // assigns null to the model's Self, which differs from omitting -Self.
            if (_SelfSpecified)
            {
                local.Self = Self;
            }
            if (_DeploymentActionSpecified)
            {
                local.DeploymentAction = DeploymentAction;
            }
            if (_VersionSpecified)
            {
                local.Version = Version;
            }
            if (_DisplayNameSpecified)
            {
                local.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                local.Children = Children;
            }
            if (_TagsSpecified)
            {
                local.Tags = Tags;
            }
            if (_ClusterIdSpecified)
            {
                local.ClusterId = ClusterId;
            }
            if (_StorageClassSpecified)
            {
                local.StorageClass = StorageClass;
            }
            if (_ResourceTypeSpecified)
            {
                local.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                local.Revision = Revision;
            }
            if (_KubeconfInfoSpecified)
            {
                local.KubeconfInfo = KubeconfInfo;
            }
            if (_IdSpecified)
            {
                local.Id = Id;
            }
            // With no parameters given, this validates a model holding only its constructor's
            // values, so whether a bare call succeeds is decided inside Validate.
            IEnumerable<IValidationResult> validationResults = local.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Every result is reported, each as its own ErrorRecord with the validation
                    // result as target object, an empty error ID and the InvalidOperation
                    // category.
                    this.WriteError(
                        new ErrorRecord(
                            new ArgumentException(validationResult.ErrorMessage),
                            string.Empty,
                            ErrorCategory.InvalidOperation,
                            validationResult));
                }
                // Thrown after the loop so all messages are written first; WriteObject is then
                // never reached.
                throw new ArgumentException();
            }
            // Reached only when Validate returned null or an empty sequence.
            this.WriteObject(local);
        }
    }
}
