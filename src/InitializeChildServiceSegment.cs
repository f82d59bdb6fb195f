/*
 * Creates a ChildServiceSegment model object from the parameters given to this cmdlet and emits
 * it. Every parameter property keeps its value in a backing field and marks a Specified flag when
 * set. ProcessRecord reads those flags to decide which values to copy, so omitted parameters are
 * left alone on the new object. The object's own Validate result then decides between writing it
 * to the pipeline and reporting errors and throwing. ServiceSegment is the single mandatory
 * parameter.
 */
using Task = System.Threading.Tasks.Task;

using UriBuilder = System.UriBuilder;
using Path = System.IO.Path;

using PSCmdlet = System.Management.Automation.PSCmdlet;
using CmdLet = System.Management.Automation.CmdletAttribute;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Management.Automation;

using EvteTo.Binding.OpenApi;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Security.Cryptography.X509Certificates;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>Used to initialize an instance of: EvteTo.Bindings.Nsx.Policy.Model.ChildServiceSegment.</summary>
    /// <remarks>Input is provided entirely using the parameters of this cmdlet.</remarks>

    [CmdLet(
        VerbsData.Initialize, "ChildServiceSegment", ConfirmImpact = ConfirmImpact.None)
    ]
    [System.Management.Automation.OutputTypeAttribute(
        typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildServiceSegment)
    )]
    public class InitializeChildServiceSegment : PSCmdlet {
        
        private string _Description;

        [Parameter(
            Mandatory = false)
        ]
        public string Description {
            get { return _Description; }
            set {
                _Description = value;
                // PowerShell calls this setter only for parameters named in the command, so the
                // flag being true means the caller supplied Description, even if the value is
                // empty.
                _DescriptionSpecified = true;
            }
        }
        private bool _DescriptionSpecified;
        /// <summary>
        /// The value alone is ambiguous: false is both the default and a legal explicit choice.
        /// Only _MarkForOverrideSpecified records whether -MarkForOverride $false was actually
        /// passed.
        /// </summary>
        private bool _MarkForOverride;

        [Parameter(
            Mandatory = false)
        ]
        public bool MarkForOverride {
            get { return _MarkForOverride; }
            set {
                _MarkForOverride = value;
                _MarkForOverrideSpecified = true;
            }
        }
        private bool _MarkForOverrideSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;

        [Parameter(
            Mandatory = false)
        ]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter {
            get { return _RequestParameter; }
            set {
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }
        private bool _RequestParameterSpecified;
        private string _ResourceType;

        [Parameter(
            Mandatory = false)
        ]
        public string ResourceType {
            get { return _ResourceType; }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private bool _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

        [Parameter(
            Mandatory = false)
        ]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get { return _Self; }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private bool _SelfSpecified;
        /// <summary>
        /// An int default of 0 is indistinguishable from an explicit -Revision 0. The flag lets
        /// ProcessRecord assign 0 in the second case and skip the assignment in the first.
        /// </summary>
        private int _Revision;

        [Parameter(
            Mandatory = false)
        ]
        public int Revision {
            get { return _Revision; }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private bool _RevisionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.ServiceSegment _ServiceSegment;

        /// <summary>
        /// Required by the PowerShell binder, which prompts or reports a binding error before
        /// ProcessRecord is reached if ServiceSegment is absent.
        /// </summary>
        [Parameter(
            Mandatory = true)
        ]
        public EvteTo.Bindings.Nsx.Policy.Model.ServiceSegment ServiceSegment {
            get { return _ServiceSegment; }
            set {
                _ServiceSegment = value;
                _ServiceSegmentSpecified = true;
            }
        }
        private bool _ServiceSegmentSpecified;
        private string _DisplayName;

        [Parameter(
            Mandatory = false)
        ]
        public string DisplayName {
            get { return _DisplayName; }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private bool _DisplayNameSpecified;
        private string _Id;

        [Parameter(
            Mandatory = false)
        ]
        public string Id {
            get { return _Id; }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private bool _IdSpecified;
        /// <summary>
        /// Assigned to obj.Tags by reference in ProcessRecord. An empty list passed explicitly
        /// counts as specified.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;

        [Parameter(
            Mandatory = false)
        ]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get { return _Tags; }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private bool _TagsSpecified;
        private bool _MarkedForDelete;

        [Parameter(
            Mandatory = false)
        ]
        public bool MarkedForDelete {
            get { return _MarkedForDelete; }
            set {
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }
        private bool _MarkedForDeleteSpecified;

        /// <summary>
        /// With no pipeline-bound parameters this runs once per call, after binding has filled the
        /// fields and flags.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildServiceSegment");

            // Anything not copied below stays at the model's initial value.
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.ChildServiceSegment();
            if (_DescriptionSpecified)
            {
                obj.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                obj.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                obj.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                obj.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                obj.Self = Self;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = Revision;
            }
            // Placed after Revision here. Each copy is independent, and only its own flag guards
            // it.
            if (_ServiceSegmentSpecified)
            {
                obj.ServiceSegment = ServiceSegment;
            }
            if (_DisplayNameSpecified)
            {
                obj.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                obj.Id = Id;
            }
            if (_TagsSpecified)
            {
                obj.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                obj.MarkedForDelete = MarkedForDelete;
            }
            
            // Validation happens once, on the fully populated object, so rules involving several
            // fields see the final values together.
            var validationResults = obj.Validate();
            if (validationResults != null && validationResults.Any()) {
                // All failures are written first, so a caller with two invalid fields sees two
                // error records in one run. Each ErrorRecord uses an empty id, the InvalidArgument
                // category and the validation result as target.
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(
                        new ArgumentException(
                            validationResult.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        validationResult));
                }
                // Thrown after the records, this turns the call into a terminating error. The
                // exception carries no message, and the object is never emitted.
                throw new System.ArgumentException();
            }
            
            // Only valid objects get here; each call yields at most one object.
            WriteObject(obj);
        }
    }
}
