/*
 * Builds one VirtualMachineTagsUpdate model object from bound cmdlet parameters, checks it with
 * the model's Validate method and writes it to the pipeline. Each setter records that its
 * parameter was bound, and ProcessRecord copies only those bound values onto a new model, so
 * unbound properties keep whatever the model starts with. Validation failures become error records
 * followed by a thrown ArgumentException, and then nothing is written.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet("Initialize", "VirtualMachineTagsUpdate", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.VirtualMachineTagsUpdate))]
    public class InitializeVirtualMachineTagsUpdate : PSCmdlet
    {
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        /// <summary>
        /// Set true by the Tags setter on any assignment, null included, so it records that the
        /// parameter was bound rather than that it holds a value.
        /// </summary>
        private bool _TagsSpecified;
        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// <para type="description"> Maps to the 'tags' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }


        private System.String _VirtualMachineId;
        private bool _VirtualMachineIdSpecified;
        /// <summary>
        /// <para type="description">Virtual machine Id</para>
        /// <para type="description"> Maps to the 'virtual_machine_id' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String VirtualMachineId { get { return _VirtualMachineId; } set { _VirtualMachineId = value; _VirtualMachineIdSpecified = true; } }


        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VirtualMachineTagsUpdate");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.VirtualMachineTagsUpdate();
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            } 
            
            // VirtualMachineId is optional, and when the caller omits it the model's property is
            // never assigned here.
            if (_VirtualMachineIdSpecified)
            {
                result.VirtualMachineId = VirtualMachineId;
            } 
            
            var results = result.Validate();
            // A null result and an empty one both count as valid, and anything else means at least
            // one message to report.
            if (results != null && results.Any())
            {
                foreach (var validationResult in results)
                {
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
