/*
 * Builds a SubClusterInfo model object from two parameters and emits it once it passes validation.
 * The setters flag each parameter as supplied, and ProcessRecord copies just the flagged ones onto
 * a new model. The model's Validate results then decide between writing errors and throwing, or
 * writing the object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    [Cmdlet(VerbsData.Initialize, "SubClusterInfo", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(SubClusterInfo))]
    public class InitializeSubClusterInfo : PSCmdlet {

        [Parameter(Mandatory = false)]
        public List<String> DiscoveredNodeIds
        {
            get { return _DiscoveredNodeIds; }
            set { _DiscoveredNodeIds = value; _DiscoveredNodeIdsSpecified = true; }
        }
        private List<String> _DiscoveredNodeIds;
        private bool _DiscoveredNodeIdsSpecified;

        /// <summary>
        /// Required enum. Its flag separates a value the caller bound from the zero default of the
        /// backing field.
        /// </summary>
        [Parameter(Mandatory = true)]
        public SubClusterInfo.SubClusterTypeEnum SubClusterType
        {
            get { return _SubClusterType; }
            set { _SubClusterType = value; _SubClusterTypeSpecified = true; }
        }
        private SubClusterInfo.SubClusterTypeEnum _SubClusterType;
        private bool _SubClusterTypeSpecified;

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SubClusterInfo");
            SubClusterInfo obj = new SubClusterInfo();

            // If DiscoveredNodeIds is omitted, the model property is left untouched. A list the
            // caller passes is assigned as given, including an empty one.
            if (_DiscoveredNodeIdsSpecified) {
                obj.DiscoveredNodeIds = DiscoveredNodeIds;
            }
            if (_SubClusterTypeSpecified) {
                obj.SubClusterType = SubClusterType;
            }

            // Each validation failure is reported as its own error record, and then the exception
            // stops this record without output.
            var validationResults = obj.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
