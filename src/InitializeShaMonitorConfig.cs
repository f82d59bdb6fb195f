/*
 * Creates a ShaMonitorConfig, sets its mandatory Enable and ResourceType values, validates it and
 * outputs it. Each setter stores its argument and raises a Specified flag, and ProcessRecord
 * copies a property onto the new model only when that flag is set. After Validate, a non-empty
 * error list is written as one InvalidArgument record per entry, and then an ArgumentException
 * ends the cmdlet. An empty or null list lets the one object through.
 */
using System;
using System.Linq;
using System.Management.Automation;

using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>Initializes ShaMonitorConfig with mandatory properties.</summary>
    [Cmdlet(VerbsData.Initialize, "ShaMonitorConfig",
        SupportsShouldProcess = false,
        ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorConfig))]
    public class InitializeShaMonitorConfig : PSCmdlet
    {
      
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorConfig");
            
            var output = new EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorConfig();
      
            // The flag check means the copied value is whatever binding supplied, including the
            // enum's default value if that was chosen explicitly.
            if (_ResourceTypeSpecified)
            {
                output.ResourceType = ResourceType;
            }
            if (_EnableSpecified)
            {
                output.Enable = Enable;
            }

            var validationErrors = output.Validate();
            if (validationErrors != null && validationErrors.Any())
            {
                foreach (var validationError in validationErrors)
                {
                    // Attaching validationError as the target object keeps the structured error
                    // reachable from each record; only its message goes into the wrapped
                    // exception.
                    WriteError(new ErrorRecord(new ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
                }
                throw new ArgumentException();
            }
            else
            {
                WriteObject(output);
            }
        }

      
        /// <summary>Monitoring is enabled or not</summary>
        [Parameter(Mandatory = true)]
        public System.Boolean Enable
        {
            get { return _Enable; }
            set { _Enable = value; _EnableSpecified = true; }
        }
        private System.Boolean _Enable;
        private bool _EnableSpecified = false;
      
        /// <summary>Type of the resource this monitor can be assigned to.</summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorConfig.ResourceTypeEnum ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorConfig.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified = false;
      
    }

}
