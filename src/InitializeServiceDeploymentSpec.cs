/*
 * Builds a ServiceDeploymentSpec model object from one mandatory list of deployment templates and
 * three optional values, then writes it to the pipeline. As in the sibling cmdlets, each setter
 * raises a Specified flag, and ProcessRecord copies only flagged values onto a fresh model before
 * calling its Validate method. Any validation result produces error records and an exception;
 * otherwise the object is emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>Specification to deploy a group of service VM&#39;s</summary>
    [CmdletAttribute(
        VerbsData.Initialize, 
        "ServiceDeploymentSpec"
    )]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ServiceDeploymentSpec))]
    public class InitializeServiceDeploymentSpec : PSCmdlet {

        /// <summary>
        /// Each value field is paired with a flag raised only by its setter, which marks that the
        /// caller supplied the parameter.
        /// </summary>
        private string _SvmVersion;
        private bool _SvmVersionSpecified;
        /// <summary>
        /// DeploymentTemplate is the only mandatory parameter; by PowerShell's default rules for
        /// mandatory parameters, a null value or an empty list fails binding before this field is
        /// set.
        /// </summary>
        private List<DeploymentTemplate> _DeploymentTemplate;
        private bool _DeploymentTemplateSpecified;
        private List<NicMetadata> _NicMetadataList;
        private bool _NicMetadataListSpecified;
        /// <summary>
        /// DeploymentSpecs and NicMetadataList hold SVMDeploymentSpec and NicMetadata model objects
        /// built elsewhere; the cmdlet stores them without inspecting them.
        /// </summary>
        private List<SVMDeploymentSpec> _DeploymentSpecs;
        private bool _DeploymentSpecsSpecified;

        /// <summary>version of the service VM to deploy</summary>
        [Parameter(
            Mandatory = false)
        ]
        public string SvmVersion {
            get
            {
                return this._SvmVersion;
            }
            set
            {
                this._SvmVersion = value;
                this._SvmVersionSpecified = true;
            }
        }

        /// <summary>list of deployment templates</summary>
        [Parameter(
            Mandatory = true)
        ]
        public List<DeploymentTemplate> DeploymentTemplate {
            get
            {
                return this._DeploymentTemplate;
            }
            set
            {
                this._DeploymentTemplate = value;
                this._DeploymentTemplateSpecified = true;
            }
        }

        /// <summary>list of nics that will be connected on the service VM</summary>
        [Parameter(
            Mandatory = false)
        ]
        public List<NicMetadata> NicMetadataList {
            get
            {
                return this._NicMetadataList;
            }
            set
            {
                this._NicMetadataList = value;
                this._NicMetadataListSpecified = true;
            }
        }

        /// <summary>list of service vm deployment specs for a service</summary>
        [Parameter(
            Mandatory = false)
        ]
        public List<SVMDeploymentSpec> DeploymentSpecs {
            get
            {
                return this._DeploymentSpecs;
            }
            set
            {
                this._DeploymentSpecs = value;
                this._DeploymentSpecsSpecified = true;
            }
        }

        /// <summary>
        /// Runs after binding, so the flags already record which of the four parameters were
        /// supplied.
        /// </summary>
        protected override void ProcessRecord() {

            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ServiceDeploymentSpec");
            EvteTo.Bindings.Nsx.Policy.Model.ServiceDeploymentSpec resServiceDeploymentSpec = new EvteTo.Bindings.Nsx.Policy.Model.ServiceDeploymentSpec();

            // The copies run in a different order from the declarations; each one reads only its
            // own flag and value, so any omitted parameter leaves the model's initial value in
            // place.
            if (this._NicMetadataListSpecified)  {
                resServiceDeploymentSpec.NicMetadataList = this.NicMetadataList;
            }
            if (this._DeploymentTemplateSpecified)  {
                resServiceDeploymentSpec.DeploymentTemplate = this.DeploymentTemplate;
            }
            if (this._DeploymentSpecsSpecified)  {
                resServiceDeploymentSpec.DeploymentSpecs = this.DeploymentSpecs;
            }
            if (this._SvmVersionSpecified)  {
                // SvmVersion is copied as given, with no format check here; the model's Validate
                // is the only check.
                resServiceDeploymentSpec.SvmVersion = this.SvmVersion;
            }


            // Validate sees the object only after all four guarded copies have been made.
            var results = resServiceDeploymentSpec.Validate();
            // A null or empty result counts as valid; otherwise each message is reported as an
            // InvalidArgument error, and the throw stops the call before the object is written.
            if ((results != null) && results.Any())  {
                foreach (var result in results)  {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(resServiceDeploymentSpec);
        }
    }
}
