/*
 * Assembles a VlanAvailability model from the optional SpanPath and ZoneExternalIds parameters and
 * emits it after validation. Each property setter pairs its value with a flag, and ProcessRecord
 * copies a value onto the new model only when that flag is set. A parameter passed as null
 * therefore still overwrites the model property, while an omitted one leaves it alone. Validation
 * messages are surfaced as InvalidArgument errors before an exception stops the cmdlet.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet("Initialize", "VlanAvailability", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.VlanAvailability))]
    public class InitializeVlanAvailability : PSCmdlet
    {
        private System.String _SpanPath;
        private bool _SpanPathSpecified;
        /// <summary>
        /// <para type="description">Span path of the VlanAvailability resource.</para>
        /// <para type="description"> Maps to the 'span_path' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String SpanPath { get { return _SpanPath; } set { _SpanPath = value; _SpanPathSpecified = true; } }


        private System.Collections.Generic.List<System.String> _ZoneExternalIds;
        /// <summary>
        /// Stays false until ZoneExternalIds is assigned, and as a bool field it starts false on
        /// every new cmdlet instance.
        /// </summary>
        private bool _ZoneExternalIdsSpecified;
        /// <summary>
        /// <para type="description">No content reference</para>
        /// <para type="description"> Maps to the 'zone_external_ids' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<System.String> ZoneExternalIds { get { return _ZoneExternalIds; } set { _ZoneExternalIds = value; _ZoneExternalIdsSpecified = true; } }


        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VlanAvailability");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.VlanAvailability();
            if (_ZoneExternalIdsSpecified)
            {
                result.ZoneExternalIds = ZoneExternalIds;
            } 
            
            if (_SpanPathSpecified)
            {
                result.SpanPath = SpanPath;
            } 
            
            var results = result.Validate();
            if (results != null && results.Any())
            {
                foreach (var validationResult in results)
                {
                    // Each message gets its own ErrorRecord with an empty error id. The validation
                    // result object is attached as the target so callers can inspect it.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            } 
            else 
            {
                WriteObject(result);
            } 
        }
    }
}
