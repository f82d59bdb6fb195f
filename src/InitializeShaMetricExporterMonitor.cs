/*
 * Builds a ShaMetricExporterMonitor from up to nine optional parameters, validates it and writes
 * it to the pipeline. Each property setter saves the bound value and sets its own Specified flag.
 * ProcessRecord creates a new model, copies across only the properties whose flags are set, and
 * then calls Validate. Any returned errors are written one by one as InvalidArgument error records
 * before an ArgumentException ends the cmdlet; with none, the one populated object is emitted.
 * Because no parameter is mandatory, a call with no arguments still runs and validates a model
 * holding only its own defaults.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>Initializes ShaMetricExporterMonitor.</summary>
    [Cmdlet(VerbsData.Initialize, "ShaMetricExporterMonitor",
        SupportsShouldProcess = false,
        ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaMetricExporterMonitor))]
    public class InitializeShaMetricExporterMonitor : PSCmdlet
    {
      
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaMetricExporterMonitor");
            
            // The object is validated with the bound values copied onto it below.
            var output = new EvteTo.Bindings.Nsx.Policy.Model.ShaMetricExporterMonitor();
            // Every copy below is gated on its flag, so properties the caller never bound keep
            // whatever the model itself initialises them to, instead of being overwritten with
            // null or 0.
            if (_DescriptionSpecified)
            {
                output.Description = Description;
            }
            if (_SelfSpecified)
            {
                output.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                output.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                output.Children = Children;
            }
            if (_TagsSpecified)
            {
                output.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                output.ResourceType = ResourceType;
            }
            // For example, -Revision 0 sets _RevisionSpecified and copies 0, while omitting
            // -Revision leaves output.Revision untouched, even though the Revision getter would
            // also return 0.
            if (_RevisionSpecified)
            {
                output.Revision = Revision;
            }
            if (_IdSpecified)
            {
                output.Id = Id;
            }
            if (_ExportedMetricSpecSpecified)
            {
                // The value copied here is of the type that the
                // Initialize-ShaMonitorExportedMetricSpec cmdlet emits, so that cmdlet's output
                // can be passed straight in.
                output.ExportedMetricSpec = ExportedMetricSpec;
            }

            var validationErrors = output.Validate();
            // Validation sees only the copied values plus the model's defaults; a null or empty
            // result is treated as success.
            if (validationErrors != null && validationErrors.Any())
            {
                foreach (var validationError in validationErrors)
                {
                    // The validation error object is passed as the record's target, so callers can
                    // inspect it from the error record; the error id is left empty.
                    WriteError(new ErrorRecord(new ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
                }
                // Throwing only after the loop lets every validation message be reported at once,
                // and no object is written in this case.
                throw new ArgumentException();
            }
            else
            {
                WriteObject(output);
            }
        }

      
        /// <summary>Description of this resource</summary>
        [Parameter(Mandatory = false)]
        public System.String Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private System.String _Description;
        private bool _DescriptionSpecified = false;
      
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified = false;
      
        [Parameter(Mandatory = false)]
        public System.String DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private System.String _DisplayName;
        private bool _DisplayNameSpecified = false;
      
        /// <summary>
        /// Children and Tags are bound as whole lists, and the flag is raised even when an empty
        /// list is passed, so the model is then given the empty list rather than keeping its
        /// default.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified = false;
      
        /// <summary>Opaque identifiers meaningful to the API user</summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified = false;
      
        /// <summary>The type of this resource.</summary>
        [Parameter(Mandatory = false)]
        public System.String ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified = false;
      
        [Parameter(Mandatory = false)]
        public System.Int32 Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private System.Int32 _Revision;
        private bool _RevisionSpecified = false;
      
        /// <summary>ID of the resource</summary>
        [Parameter(Mandatory = false)]
        public System.String Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private System.String _Id;
        private bool _IdSpecified = false;
      
        /// <summary>Metric definition to be exported</summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorExportedMetricSpec ExportedMetricSpec
        {
            get { return _ExportedMetricSpec; }
            set { _ExportedMetricSpec = value; _ExportedMetricSpecSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorExportedMetricSpec _ExportedMetricSpec;
        private bool _ExportedMetricSpecSpecified = false;
      
    }

}
