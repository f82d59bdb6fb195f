/*
 * Backs the Initialize-ConstantFieldValue cmdlet. ResourceType is mandatory and typed by
 * FieldSettingValue's enum. Constant is typed object, so any value PowerShell binds passes through
 * unchanged to the model, and only Validate can reject it.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Builds a ConstantFieldValue, copying ResourceType and Constant onto it, and outputs it only if validation
    /// passes.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ConstantFieldValue")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ConstantFieldValue))]
    public class InitializeConstantFieldValue : PSCmdlet
    {
        private object _Constant;
        [Parameter(Mandatory = false)]
        public object Constant {
            get { return _Constant; }
            set { _Constant = value; _ConstantSpecified = true; }
        }
        /// <summary>
        /// Lets an explicit $null for Constant be copied, while an omitted Constant leaves the
        /// model's property alone.
        /// </summary>
        private bool _ConstantSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.FieldSettingValue.ResourceTypeEnum _ResourceType;
        /// <summary>
        /// Mandatory binding sets _ResourceTypeSpecified before ProcessRecord runs, so the first
        /// copy below always happens.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.FieldSettingValue.ResourceTypeEnum ResourceType {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private bool _ResourceTypeSpecified;
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ConstantFieldValue");
            var outObject = new EvteTo.Bindings.Nsx.Policy.Model.ConstantFieldValue();
            if(_ResourceTypeSpecified)
            {
                outObject.ResourceType = ResourceType;
            }
            if(_ConstantSpecified)
            {
                outObject.Constant = Constant;
            }

            var validationResults = outObject.Validate();
            // Any result means failure: one error is written per result, and then the exception
            // stops the cmdlet before WriteObject.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                throw new System.ArgumentException();
            }
            // Runs only when Validate returned null or nothing.
            WriteObject(outObject);
        }
    }
} //EvteTo.Sdk.Nsx.Policy.Initialize.Model
