/*
 * Builds one PolicySubAttributes model from the Key, Value and Datatype parameters and writes it
 * to the pipeline. Each setter stores its value and raises a matching flag. ProcessRecord copies
 * only flagged values into a fresh model and runs its Validate check. It then either writes the
 * object or reports each broken rule as an error and throws. All three parameters are mandatory,
 * so under normal PowerShell binding every flag is set before ProcessRecord runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Possible values of schema.type that can be set in schema.sub_attributes.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicySubAttributes", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicySubAttributes))]
    public class InitializePolicySubAttributes : PSCmdlet
    {
        private List<string> _Value;
        private bool _ValueSpecified;
        /// <summary>
        /// Key is an enum, so when unset it holds its zero member, which looks like a real choice;
        /// _KeySpecified is what tells a bound Key apart from that default.
        /// </summary>
        private PolicySubAttributes.KeyEnum _Key;
        private bool _KeySpecified;
        private PolicySubAttributes.DatatypeEnum _Datatype;
        private bool _DatatypeSpecified;

        /// <summary>
        /// Possible values for this parameter.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<string> Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this._Value = value;
                // Raising the flag in the setter, not in ProcessRecord, makes any bound value
                // count as given, even one equal to the field's default.
                this._ValueSpecified = true;
            }
        }

        /// <summary>
        /// Parameter to set key.
        /// </summary>
        [Parameter(Mandatory = true)]
        public PolicySubAttributes.KeyEnum Key
        {
            get
            {
                return this._Key;
            }
            set
            {
                this._Key = value;
                this._KeySpecified = true;
            }
        }

        /// <summary>
        /// Parameter to set datatype.
        /// </summary>
        [Parameter(Mandatory = true)]
        public PolicySubAttributes.DatatypeEnum Datatype
        {
            get
            {
                return this._Datatype;
            }
            set
            {
                this._Datatype = value;
                this._DatatypeSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicySubAttributes");
            var policySubAttributes = new PolicySubAttributes();
            if (this._KeySpecified)
            {
                policySubAttributes.Key = this.Key;
            }
            if (this._ValueSpecified)
            {
                policySubAttributes.Value = this.Value;
            }
            if (this._DatatypeSpecified)
            {
                policySubAttributes.Datatype = this.Datatype;
            }
            // Validation runs only after every flagged value is copied, because its rules judge
            // the assembled object; a null result and an empty one both count as passing.
            var validation_result = policySubAttributes.Validate();
            if (validation_result != null && validation_result.Any())
            {
                foreach (var item in validation_result)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                throw new ArgumentException();
            }
            this.WriteObject(policySubAttributes);
        }
    }
}
