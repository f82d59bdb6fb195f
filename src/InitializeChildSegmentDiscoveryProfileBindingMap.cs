/*
 * Cmdlet that builds a ChildSegmentDiscoveryProfileBindingMap around a
 * SegmentDiscoveryProfileBindingMap that is piped in or passed by name. Parameter setters keep a
 * Specified flag beside each backing field. For each input, ProcessRecord copies only the flagged
 * values into a new model and leaves the rest at type defaults. The model's Validate method then
 * decides the outcome. Each reported problem is written as an error, followed by an
 * ArgumentException that ends the record. A model that passes is written to the pipeline.
 */
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation;
using System.Linq;
using System.Collections.Generic;
using System;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model 
{
    /// <summary>
    /// Registered as Initialize-ChildSegmentDiscoveryProfileBindingMap. ConfirmImpact.None means it
    /// never asks for confirmation.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildSegmentDiscoveryProfileBindingMap", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildSegmentDiscoveryProfileBindingMap))]
    public class InitializeChildSegmentDiscoveryProfileBindingMap : PSCmdlet 
    {
        /// <summary>
        /// Each field is backed by a flag that its setter sets to true. The flags stay true for the
        /// rest of the cmdlet instance's life.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.SegmentDiscoveryProfileBindingMap _SegmentDiscoveryProfileBindingMap;
        private bool _SegmentDiscoveryProfileBindingMapSpecified = false;
        private string _Description;
        private bool _DescriptionSpecified = false;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified = false;
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified = false;
        private string _ResourceType;
        private bool _ResourceTypeSpecified = false;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified = false;
        private int _Revision;
        private bool _RevisionSpecified = false;
        private string _DisplayName;
        private bool _DisplayNameSpecified = false;
        private string _Id;
        private bool _IdSpecified = false;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified = false;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified = false;
        /// <summary>
        /// Mandatory pipeline parameter. PowerShell rebinds it for every piped object before
        /// ProcessRecord runs, while values bound by name stay the same across all items.
        /// </summary>
        [Parameter(Mandatory=true,ValueFromPipeline=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.SegmentDiscoveryProfileBindingMap SegmentDiscoveryProfileBindingMap { get => _SegmentDiscoveryProfileBindingMap; set { _SegmentDiscoveryProfileBindingMap = value; _SegmentDiscoveryProfileBindingMapSpecified = true; } }
        [Parameter(Mandatory=false)]
        public string Description { get => _Description; set { _Description = value; _DescriptionSpecified = true; } }
        [Parameter(Mandatory=false)]
        public bool MarkForOverride { get => _MarkForOverride; set { _MarkForOverride = value; _MarkForOverrideSpecified = true; } }
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter { get => _RequestParameter; set { _RequestParameter = value; _RequestParameterSpecified = true; } }
        [Parameter(Mandatory=false)]
        public string ResourceType { get => _ResourceType; set { _ResourceType = value; _ResourceTypeSpecified = true; } }
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self { get => _Self; set { _Self = value; _SelfSpecified = true; } }
        /// <summary>
        /// For Revision, an unbound value and an explicit 0 give the same model value.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision { get => _Revision; set { _Revision = value; _RevisionSpecified = true; } }
        [Parameter(Mandatory=false)]
        public string DisplayName { get => _DisplayName; set { _DisplayName = value; _DisplayNameSpecified = true; } }
        [Parameter(Mandatory=false)]
        public string Id { get => _Id; set { _Id = value; _IdSpecified = true; } }
        /// <summary>
        /// Tags is a list. If not supplied, the model's Tags member is null rather than an empty
        /// list.
        /// </summary>
        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { get => _Tags; set { _Tags = value; _TagsSpecified = true; } }
        [Parameter(Mandatory=false)]
        public bool MarkedForDelete { get => _MarkedForDelete; set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; } }

        /// <summary>
        /// Runs per input item. Every item gets a new model object built from the current parameter
        /// values.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildSegmentDiscoveryProfileBindingMap");
            // A false flag means the member gets the type default, regardless of the field's
            // content.
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.ChildSegmentDiscoveryProfileBindingMap{
                SegmentDiscoveryProfileBindingMap = _SegmentDiscoveryProfileBindingMapSpecified ? SegmentDiscoveryProfileBindingMap : default(EvteTo.Bindings.Nsx.Policy.Model.SegmentDiscoveryProfileBindingMap),
                Description = _DescriptionSpecified ? Description : default(string),
                MarkForOverride = _MarkForOverrideSpecified ? MarkForOverride : false,
                RequestParameter = _RequestParameterSpecified ? RequestParameter : default(EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter),
                ResourceType = _ResourceTypeSpecified ? ResourceType : default(string),
                Self = _SelfSpecified ? Self : default(EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink),
                Revision = _RevisionSpecified ? Revision : default(int),
                DisplayName = _DisplayNameSpecified ? DisplayName : default(string),
                Id = _IdSpecified ? Id : default(string),
                Tags = _TagsSpecified ? Tags : default(System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag>),
                MarkedForDelete = _MarkedForDeleteSpecified ? MarkedForDelete : false,
            };
            // Validation covers the whole assembled object, not only the values the caller
            // supplied.
            var validationResult = obj.Validate();
            // Passing requires a null or empty result. Any entry at all rejects the object.
            if (validationResult != null && validationResult.Any())
            {
                foreach (var validation in validationResult)
                {
                    // Each entry is reported as its own InvalidArgument error. The entry is kept
                    // as the target object so callers can inspect it.
                    WriteError(new ErrorRecord(new ArgumentException(validation.ErrorMessage), "", ErrorCategory.InvalidArgument, validation));
                }

                // Thrown after the loop, so every entry is written before the record ends.
                // WriteObject is then skipped.
                throw new ArgumentException();
            }

            // Only objects that pass validation are written out.
            WriteObject(obj);
        }
    }
}
