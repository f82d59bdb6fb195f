using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
using InitializeFromEsxiVmknicTypes = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    using System;

    /// <summary>
    /// Utilitity Cmdlet for Create a type instance of <see cref="EvteTo.Bindings.Nsx.Policy.Model.FromEsxiVmknic"/>.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Details: Allocates ip address(es) by reading ip address assigned to vmknic. The new address will be realized on given intent path. If desired state consumer does not want to provide any pre allocation value could be passed as empty object.
    /// </para>
    /// </remarks>
    /// <example>
    /// <code>
    /// $initializedFromEsxiVmknic = Initialize-FromEsxiVmknic`<br />
    /// &#160;&#160;&#160;&#160;-ResourceType $valueResourceType#required#`<br />
    /// </code>
    /// </example>
    [Cmdlet(VerbsData.Initialize, "FromEsxiVmknic", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.FromEsxiVmknic))]
    public class InitializeFromEsxiVmknic : PSCmdlet {

        /// <summary>
        /// backing field for property <see cref="ResourceType"/>
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.IpAssignmentSpec.ResourceTypeEnum _ResourceType;

        /// <summary>
        /// flag indicating if property <see cref="ResourceType" /> is specified
        /// </summary>
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// [REQUIRED] Property originates from Swagger spec and is mapped to underlying type <see cref="EvteTo.Bindings.Nsx.Policy.Model.IpAssignmentSpec.ResourceTypeEnum"/>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.IpAssignmentSpec.ResourceTypeEnum ResourceType {
            // The enum type belongs to IpAssignmentSpec, so only that enum's named values can bind
            // to this parameter.
            get { return _ResourceType; }
            // The parameter is mandatory, so the flag is set by binding before ProcessRecord runs.
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        /// <summary>
        /// Processes records from the input pipeline.
        /// This is where the Cmdlet will provide default values for required
        /// properties which are  neither  specified  as  Cmdlet  parameters  nor
        /// passed in via the pipeline.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FromEsxiVmknic");
            var initializedFromEsxiVmknic = new EvteTo.Bindings.Nsx.Policy.Model.FromEsxiVmknic();

            // With the flag unset, the model keeps the ResourceType its constructor gives it.
            if (_ResourceTypeSpecified) {
                initializedFromEsxiVmknic.ResourceType = ResourceType;
            }
            // Validation runs on the finished object. A null result counts as valid.
            IEnumerable<IValidationResult> validationResults = initializedFromEsxiVmknic.Validate();
            if ((validationResults != null) && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    // Every failure is written as its own non-terminating error before the record
                    // is stopped.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidData, validationResult));
                }
                // Stops the record, so an invalid FromEsxiVmknic never reaches the pipeline.
                throw new ArgumentException();
            }

            // Reached only when validation reported nothing.
            WriteObject(initializedFromEsxiVmknic);
        }
    }
}
