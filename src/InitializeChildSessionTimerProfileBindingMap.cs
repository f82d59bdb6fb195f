/*
 * Produces a ChildSessionTimerProfileBindingMap model object from cmdlet parameters. Each property
 * setter saves the value and flips a Specified flag. ProcessRecord copies only flagged values onto
 * a new instance, leaving unsupplied properties untouched. The instance validates itself: failures
 * are written as individual error records followed by an exception, and a clean result sends the
 * object down the pipeline. SessionTimerProfileBindingMap is the parameter PowerShell requires.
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

    /// <summary>Used to initialize an instance of: EvteTo.Bindings.Nsx.Policy.Model.ChildSessionTimerProfileBindingMap.</summary>
    /// <remarks>Input is provided entirely using the parameters of this cmdlet.</remarks>

    [CmdLet(
        VerbsData.Initialize, "ChildSessionTimerProfileBindingMap", ConfirmImpact = ConfirmImpact.None)
    ]
    [System.Management.Automation.OutputTypeAttribute(
        typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildSessionTimerProfileBindingMap)
    )]
    public class InitializeChildSessionTimerProfileBindingMap : PSCmdlet {
        
        private string _Description;

        [Parameter(
            Mandatory = false)
        ]
        public string Description {
            get { return _Description; }
            set {
                _Description = value;
                // The flag, not the value, is what ProcessRecord checks. PowerShell sets only
                // bound parameters, so an unmentioned Description leaves the flag false.
                _DescriptionSpecified = true;
            }
        }
        private bool _DescriptionSpecified;
        /// <summary>
        /// False is also the starting value, so without _MarkForOverrideSpecified an explicit
        /// -MarkForOverride $false could not be told apart from omission and would never reach the
        /// model.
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
        private EvteTo.Bindings.Nsx.Policy.Model.SessionTimerProfileBindingMap _SessionTimerProfileBindingMap;

        /// <summary>
        /// Mandatory: when invoked through PowerShell, the binder prompts or stops with a binding
        /// error before ProcessRecord if this is missing.
        /// </summary>
        [Parameter(
            Mandatory = true)
        ]
        public EvteTo.Bindings.Nsx.Policy.Model.SessionTimerProfileBindingMap SessionTimerProfileBindingMap {
            get { return _SessionTimerProfileBindingMap; }
            set {
                _SessionTimerProfileBindingMap = value;
                _SessionTimerProfileBindingMapSpecified = true;
            }
        }
        private bool _SessionTimerProfileBindingMapSpecified;
        /// <summary>
        /// For example, -Revision 0 sets _RevisionSpecified and ProcessRecord writes obj.Revision =
        /// 0, whereas no -Revision means the assignment is skipped entirely.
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
        /// The reference stored here is what ProcessRecord passes to obj.Tags. Supplying an empty
        /// list still marks it specified.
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
        /// Because no parameter accepts pipeline input, this executes a single time per invocation,
        /// once binding is complete.
        /// </summary>
        protected override void ProcessRecord() {
            // Written only when debug output is enabled, for example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildSessionTimerProfileBindingMap");

            // Properties left out by the flag checks below keep the model's own starting values.
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.ChildSessionTimerProfileBindingMap();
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
            if (_SessionTimerProfileBindingMapSpecified)
            {
                obj.SessionTimerProfileBindingMap = SessionTimerProfileBindingMap;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = Revision;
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
            
            // Both null and an empty sequence mean valid.
            var validationResults = obj.Validate();
            if (validationResults != null && validationResults.Any()) {
                // Reporting every result before stopping means several invalid fields surface
                // together in one run. Each ErrorRecord has an empty id, the InvalidArgument
                // category and the result object as its target.
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(
                        new ArgumentException(
                            validationResult.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        validationResult));
                }
                // This messageless exception makes the call end as a terminating error after the
                // per-field records have been written, and skips WriteObject.
                throw new System.ArgumentException();
            }
            
            // Reached only when validation found nothing; exactly one object per call.
            WriteObject(obj);
        }
    }
}
