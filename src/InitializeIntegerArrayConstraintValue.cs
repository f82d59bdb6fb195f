/*
 * Produces an IntegerArrayConstraintValue from a mandatory list of integers and a mandatory
 * resource type. The object is validated before it is written out. The setters flag each bound
 * parameter, and ProcessRecord copies the flagged values onto a new model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "IntegerArrayConstraintValue", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(IntegerArrayConstraintValue))]
    public class InitializeIntegerArrayConstraintValue : PSCmdlet
    {
        
        /// <summary>
        /// Lists of Integer
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<System.Int32> Values
        {
            get { return _Values; }
            // The setter keeps the very list object it was given; no copy is made in the cmdlet.
            set { _Values = value; _ValuesSpecified = true; }
        }
        private System.Collections.Generic.List<System.Int32> _Values;
        private bool _ValuesSpecified;
        /// <summary>
        /// The type of this resource.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.ConstraintValue.ResourceTypeEnum ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.ConstraintValue.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IntegerArrayConstraintValue");
            var data = new EvteTo.Bindings.Nsx.Policy.Model.IntegerArrayConstraintValue();
            
            if (_ResourceTypeSpecified)
            {
                data.ResourceType = ResourceType;
            }
            if (_ValuesSpecified)
            {
                // The list reference is passed to the model's setter unchanged. The cmdlet puts no
                // range or count rules on its elements, so -Values 1,2,3 arrives as a three-item
                // list for Validate to judge.
                data.Values = Values;
            }
            
            var validationResults = data.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var err in validationResults)
                {
                    // Each validation failure is reported separately, with its result attached as
                    // the target object.
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), "", ErrorCategory.NotSpecified, err));
                }
                // A terminating ArgumentException with no message follows the written errors, so
                // an invalid constraint value is never emitted.
                throw new ArgumentException();
            }
            
            WriteObject(data);
        }
        
    }
}
