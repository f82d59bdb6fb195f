/*
 * Cmdlet that wraps SegmentConnectionBindingMap values, supplied as a parameter or piped in, into
 * ChildSegmentConnectionBindingMap model objects. A setter stores each parameter and raises a
 * Specified flag. For every pipeline item, ProcessRecord builds a new model, copying bound values
 * and substituting type defaults for the rest. The model is then checked with its own Validate
 * method. Problems are written as errors followed by a terminating ArgumentException. Otherwise
 * the object goes to the pipeline.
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
    /// Initialize-ChildSegmentConnectionBindingMap with ConfirmImpact.None, so no confirmation
    /// prompt. OutputType declares the emitted ChildSegmentConnectionBindingMap type.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildSegmentConnectionBindingMap", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildSegmentConnectionBindingMap))]
    public class InitializeChildSegmentConnectionBindingMap : PSCmdlet 
    {
        /// <summary>
        /// Value fields and their Specified flags come in pairs. Only the property setters change
        /// the flags, and no code resets them.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.SegmentConnectionBindingMap _SegmentConnectionBindingMap;
        private bool _SegmentConnectionBindingMapSpecified = false;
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
        /// Mandatory and accepting pipeline input. With piped input, PowerShell runs this setter
        /// and then ProcessRecord once per incoming object, while the other parameters keep the
        /// values bound when the command started.
        /// </summary>
        [Parameter(Mandatory=true,ValueFromPipeline=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.SegmentConnectionBindingMap SegmentConnectionBindingMap { get => _SegmentConnectionBindingMap; set { _SegmentConnectionBindingMap = value; _SegmentConnectionBindingMapSpecified = true; } }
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
        [Parameter(Mandatory=false)]
        public int Revision { get => _Revision; set { _Revision = value; _RevisionSpecified = true; } }
        [Parameter(Mandatory=false)]
        public string DisplayName { get => _DisplayName; set { _DisplayName = value; _DisplayNameSpecified = true; } }
        [Parameter(Mandatory=false)]
        public string Id { get => _Id; set { _Id = value; _IdSpecified = true; } }
        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { get => _Tags; set { _Tags = value; _TagsSpecified = true; } }
        /// <summary>
        /// A bool parameter, not a switch, so it needs a value such as -MarkedForDelete $true. Left
        /// out, the model gets false.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool MarkedForDelete { get => _MarkedForDelete; set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; } }

        /// <summary>
        /// Runs once per pipeline item, or once when the map is passed by name. Each run creates a
        /// new model object.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildSegmentConnectionBindingMap");
            // Optional members whose flag is still false receive their type default, such as null,
            // 0 or false.
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.ChildSegmentConnectionBindingMap{
                SegmentConnectionBindingMap = _SegmentConnectionBindingMapSpecified ? SegmentConnectionBindingMap : default(EvteTo.Bindings.Nsx.Policy.Model.SegmentConnectionBindingMap),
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
            // Checks the complete object, including any defaulted members.
            var validationResult = obj.Validate();
            // A null result is treated the same as an empty one: the object passes.
            if (validationResult != null && validationResult.Any())
            {
                foreach (var validation in validationResult)
                {
                    // One InvalidArgument error per entry, with an empty error id and the entry as
                    // the target object.
                    WriteError(new ErrorRecord(new ArgumentException(validation.ErrorMessage), "", ErrorCategory.InvalidArgument, validation));
                }

                // Raised after all entries have been reported. The current pipeline item therefore
                // produces no output.
                throw new ArgumentException();
            }

            // Emitted only for items with no validation entries.
            WriteObject(obj);
        }
    }
}
