/*
 * Assembles a ByodPolicyServiceInstance model from the parameters the caller supplied and hands it
 * to the pipeline. Setters pair each value with a Specified flag, and ProcessRecord transfers only
 * flagged values to a fresh instance, so enum and integer parameters that were left out do not
 * overwrite the model with their zero defaults. The finished instance is validated; each failure
 * is reported and the call then ends with an exception, while an instance with no failures is
 * written out.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "ByodPolicyServiceInstance", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ByodPolicyServiceInstance))]
    public class InitializeByodPolicyServiceInstance : PSCmdlet
    {
        /// <summary>
        /// A string parameter bound to $null still raises its flag and assigns null, unlike leaving
        /// it out, which leaves the model's value untouched.
        /// </summary>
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

        private string _Description;
        private bool _DescriptionSpecified;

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

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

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

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// The enum type is nested in BasePolicyServiceInstance; PowerShell converts a name given
        /// on the command line to the matching member and fails binding on an unknown name. Without
        /// the flag, the field's default, numeric zero, could not be told apart from an explicit
        /// choice.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.BasePolicyServiceInstance.DeploymentModeEnum DeploymentMode
        {
            get
            {
                return _DeploymentMode;
            }
            set
            {
                _DeploymentMode = value;
                _DeploymentModeSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.BasePolicyServiceInstance.DeploymentModeEnum _DeploymentMode;
        private bool _DeploymentModeSpecified;

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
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

        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// Same binding and flag behaviour as DeploymentMode; the two are copied independently, so
        /// either can be set without the other.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.BasePolicyServiceInstance.TransportTypeEnum TransportType
        {
            get
            {
                return _TransportType;
            }
            set
            {
                _TransportType = value;
                _TransportTypeSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.BasePolicyServiceInstance.TransportTypeEnum _TransportType;
        private bool _TransportTypeSpecified;

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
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

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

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

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// An explicit 0 and an omitted Revision differ only through the flag: `-Revision 0` copies
        /// 0, omission copies nothing.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision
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

        private int _Revision;
        private bool _RevisionSpecified;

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

        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// The only mandatory parameter here, so a run without it never reaches ProcessRecord;
        /// PowerShell also refuses an empty string or null for it by default.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String PartnerServiceName
        {
            get
            {
                return _PartnerServiceName;
            }
            set
            {
                _PartnerServiceName = value;
                _PartnerServiceNameSpecified = true;
            }
        }

        private string _PartnerServiceName;
        private bool _PartnerServiceNameSpecified;

        /// <summary>
        /// Builds, validates and emits the model in one pass; everything here depends on the flags
        /// raised during parameter binding, which completes before this method is called.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ByodPolicyServiceInstance");

            // Fresh instance each run; unflagged properties keep the constructor's values.
            EvteTo.Bindings.Nsx.Policy.Model.ByodPolicyServiceInstance varInitializeByodPolicyServiceInstanceResult = new EvteTo.Bindings.Nsx.Policy.Model.ByodPolicyServiceInstance();
            if (_DescriptionSpecified)
            {
                varInitializeByodPolicyServiceInstanceResult.Description = Description;
            }
            if (_SelfSpecified)
            {
                varInitializeByodPolicyServiceInstanceResult.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                varInitializeByodPolicyServiceInstanceResult.DisplayName = DisplayName;
            }
            if (_DeploymentModeSpecified)
            {
                varInitializeByodPolicyServiceInstanceResult.DeploymentMode = DeploymentMode;
            }
            if (_ChildrenSpecified)
            {
                varInitializeByodPolicyServiceInstanceResult.Children = Children;
            }
            if (_TransportTypeSpecified)
            {
                varInitializeByodPolicyServiceInstanceResult.TransportType = TransportType;
            }
            if (_TagsSpecified)
            {
                varInitializeByodPolicyServiceInstanceResult.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                varInitializeByodPolicyServiceInstanceResult.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                varInitializeByodPolicyServiceInstanceResult.Revision = Revision;
            }
            if (_IdSpecified)
            {
                varInitializeByodPolicyServiceInstanceResult.Id = Id;
            }
            // Guarded like the optional values, though binding always raises this flag when the
            // cmdlet runs normally.
            if (_PartnerServiceNameSpecified)
            {
                varInitializeByodPolicyServiceInstanceResult.PartnerServiceName = PartnerServiceName;
            }
            
            // Validation is deferred until every flagged value is in place, so checks involving
            // more than one property see final values.
            IEnumerable<IValidationResult> allValiations = varInitializeByodPolicyServiceInstanceResult.Validate();

            if (allValiations != null && allValiations.Any())
            {
                foreach (IValidationResult failedValidationResult in allValiations)
                {
                    // The error record's identifier is an empty string and its target is the
                    // failed result itself, letting callers inspect it through the record's
                    // TargetObject.
                    WriteError(new ErrorRecord(
                        new ArgumentException(failedValidationResult.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        failedValidationResult));
                }

                // An exception with no message ends the run; the useful detail for the caller is
                // in the records above, and nothing is written to the output.
                throw new System.ArgumentException();
            }

            // Only a model with no validation results reaches this line.
            WriteObject(varInitializeByodPolicyServiceInstanceResult);
        }
    }
}
