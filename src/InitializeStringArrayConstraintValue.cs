/*
 * Produces one StringArrayConstraintValue whose resource kind comes from
 * ConstraintValue.ResourceTypeEnum and whose content is the bound string list, then checks it with
 * Validate. Any validation messages become separate error records followed by a terminating
 * exception. Otherwise the object is written once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;
#pragma warning disable 0108

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that builds a StringArrayConstraintValue. Both of its mandatory parameters are
    /// copied onto the object.
    /// </summary>
    [System.Management.Automation.CmdletAttribute("Initialize", "StringArrayConstraintValue", ConfirmImpact = ConfirmImpact.None) ]
    [System.Management.Automation.OutputTypeAttribute(typeof(StringArrayConstraintValue))]
    public class InitializeStringArrayConstraintValue : System.Management.Automation.PSCmdlet
    {
        /// <summary>
        /// Values must be bound, and mandatory binding also refuses an empty array here because
        /// AllowEmptyCollection is not set.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
        public List<string> Values
        {
            get { return _Values; }
            set { _Values = value; _ValuesSpecified = true; }
        }
        
        private List<string> _Values;
        private Boolean _ValuesSpecified;

        /// <summary>
        /// Binding converts a name string to the enum and rejects unknown names before
        /// ProcessRecord is called.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
        public ConstraintValue.ResourceTypeEnum ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        
        private ConstraintValue.ResourceTypeEnum _ResourceType;
        private Boolean _ResourceTypeSpecified;


        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StringArrayConstraintValue");
            var newObject = new StringArrayConstraintValue();
            // The ResourceType property is declared on the ConstraintValue base type.
            if (_ResourceTypeSpecified) { newObject.ResourceType = this.ResourceType; }
            // ResourceType is set before Values; both guards are always true here because both
            // parameters are mandatory.
            if (_ValuesSpecified) { newObject.Values = this.Values; }
            {
                var validationError = newObject.Validate();

                if (validationError != null && validationError.Any())
                {
                	foreach (var item in validationError)
                	{
                		WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                	}
                	
                    // This is a terminating failure, so no StringArrayConstraintValue is written
                    // once any message has been reported.
                    throw new ArgumentException();
                }
                WriteObject(newObject);
            }
        }

    }
}
