/*
 * Wraps one required list of path prefixes in a PathPrefixListRequestParameter model, validates it
 * and writes it out, or reports each validation message and throws.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "PathPrefixListRequestParameter", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(@EvteTo.Bindings.Nsx.Policy.Model.PathPrefixListRequestParameter))]
    public class InitializePathPrefixListRequestParameter : PSCmdlet
    {
        /// <summary>
        /// Mandatory, so binding requires a list; the cmdlet copies it as given, and an empty list
        /// would be rejected only if Validate does so.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<string> PathPrefixes
        {
            get => _PathPrefixes; 
            set { _PathPrefixes = value; _PathPrefixesSpecified = true; }
        }
        private List<string> _PathPrefixes;
        private bool _PathPrefixesSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PathPrefixListRequestParameter");
            var VAPIObject = new @EvteTo.Bindings.Nsx.Policy.Model.PathPrefixListRequestParameter();
            // The flag is always set once binding succeeds, because the parameter is mandatory, so
            // in practice this copy always runs.
            if(_PathPrefixesSpecified)
            {
                VAPIObject.PathPrefixes = PathPrefixes;
            }
            var validationResults = VAPIObject.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var result in validationResults)
                {
                    // All messages are written before the single throw, so every failure shows up
                    // together.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(VAPIObject);
        }
    }
}
