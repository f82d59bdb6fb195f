/*
 * Builds a ConstraintTarget from three optional strings and emits it after validation. Its type is
 * what InitializeConstraint's Target and Targets parameters take. A value is copied only when its
 * setter ran, so an omitted string leaves the model's property as constructed, while an explicit
 * $null or empty string is still copied.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "ConstraintTarget")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ConstraintTarget))]
    public class InitializeConstraintTarget : PSCmdlet
    {
        private string _TargetResourceType;
        [Parameter(Mandatory = false)]
        public string TargetResourceType {
            get { return _TargetResourceType; }
            set { _TargetResourceType = value; _TargetResourceTypeSpecified = true; }
        }
        private bool _TargetResourceTypeSpecified;
        private string _Attribute;
        [Parameter(Mandatory = false)]
        public string Attribute {
            get { return _Attribute; }
            set { _Attribute = value; _AttributeSpecified = true; }
        }
        private bool _AttributeSpecified;
        private string _PathPrefix;
        [Parameter(Mandatory = false)]
        public string PathPrefix {
            get { return _PathPrefix; }
            set { _PathPrefix = value; _PathPrefixSpecified = true; }
        }
        private bool _PathPrefixSpecified;
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ConstraintTarget");
            var outObject = new EvteTo.Bindings.Nsx.Policy.Model.ConstraintTarget();
            // Values are copied in the order TargetResourceType, PathPrefix, Attribute, which
            // differs from the declaration order. Each step depends only on its own flag.
            if(_TargetResourceTypeSpecified)
            {
                outObject.TargetResourceType = TargetResourceType;
            }
            if(_PathPrefixSpecified)
            {
                outObject.PathPrefix = PathPrefix;
            }
            if(_AttributeSpecified)
            {
                outObject.Attribute = Attribute;
            }

            var validationResults = outObject.Validate();
            // Each result is written as its own InvalidArgument error before the throw stops the
            // cmdlet, so an invalid target is never emitted.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                throw new System.ArgumentException();
            }
            // Example: -PathPrefix p alone yields a target with only PathPrefix assigned, provided
            // Validate accepts it.
            WriteObject(outObject);
        }
    }
} //EvteTo.Sdk.Nsx.Policy.Initialize.Model
