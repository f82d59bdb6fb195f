/*
 * Initialize-ChildSegment cmdlet that assembles a ChildSegment model, runs the model's Validate
 * method, and emits the object only if no validation entries come back. Parameters record through
 * Specified flags whether they were bound. ProcessRecord turns unbound ones into type defaults
 * rather than reading the fields. Segment is mandatory and is copied directly. Any validation
 * failure is reported entry by entry, and then a terminating ArgumentException ends the record.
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
    /// No confirmation prompt is raised, because ConfirmImpact is None. The declared output type is
    /// ChildSegment.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildSegment", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildSegment))]
    public class InitializeChildSegment : PSCmdlet 
    {
        /// <summary>
        /// Each setter stores the value and marks its flag. The flags are never cleared, so they
        /// only say whether a parameter was ever bound on this cmdlet instance.
        /// </summary>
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
        private EvteTo.Bindings.Nsx.Policy.Model.Segment _Segment;
        private bool _SegmentSpecified = false;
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
        /// Required parameter. The shell refuses to run ProcessRecord until it has a value, so no
        /// flag check is used when it is copied.
        /// </summary>
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Segment Segment { get => _Segment; set { _Segment = value; _SegmentSpecified = true; } }
        /// <summary>
        /// Revision is a plain int. Omitting it and passing -Revision 0 both leave the model's
        /// Revision at 0.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision { get => _Revision; set { _Revision = value; _RevisionSpecified = true; } }
        [Parameter(Mandatory=false)]
        public string DisplayName { get => _DisplayName; set { _DisplayName = value; _DisplayNameSpecified = true; } }
        [Parameter(Mandatory=false)]
        public string Id { get => _Id; set { _Id = value; _IdSpecified = true; } }
        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { get => _Tags; set { _Tags = value; _TagsSpecified = true; } }
        [Parameter(Mandatory=false)]
        public bool MarkedForDelete { get => _MarkedForDelete; set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; } }

        /// <summary>
        /// No parameter is pipeline-bound, so one ChildSegment is produced per call.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildSegment");
            // Members whose flag is false get default values. For example, leaving out -Tags gives
            // a null Tags list, not an empty one.
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.ChildSegment{
                Description = _DescriptionSpecified ? Description : default(string),
                MarkForOverride = _MarkForOverrideSpecified ? MarkForOverride : false,
                RequestParameter = _RequestParameterSpecified ? RequestParameter : default(EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter),
                ResourceType = _ResourceTypeSpecified ? ResourceType : default(string),
                Self = _SelfSpecified ? Self : default(EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink),
                Segment = Segment,
                Revision = _RevisionSpecified ? Revision : default(int),
                DisplayName = _DisplayNameSpecified ? DisplayName : default(string),
                Id = _IdSpecified ? Id : default(string),
                Tags = _TagsSpecified ? Tags : default(System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag>),
                MarkedForDelete = _MarkedForDeleteSpecified ? MarkedForDelete : false,
            };
            // Validation runs on the finished object, so it sees the combined effect of the
            // defaults and the supplied values.
            var validationResult = obj.Validate();
            // Both null and an empty sequence are accepted as passing.
            if (validationResult != null && validationResult.Any())
            {
                foreach (var validation in validationResult)
                {
                    // Every entry is reported separately under ErrorCategory.InvalidArgument, with
                    // the entry itself attached as the target object.
                    WriteError(new ErrorRecord(new ArgumentException(validation.ErrorMessage), "", ErrorCategory.InvalidArgument, validation));
                }

                // This stops the record after all errors have been reported. WriteObject below is
                // then skipped.
                throw new ArgumentException();
            }

            // Only a ChildSegment with no validation entries reaches the output.
            WriteObject(obj);
        }
    }
}
