/*
 * Creates a ChildShaDynamicPlugin model object from cmdlet parameters and writes it out. Each
 * parameter property records its value and sets a Specified flag. ProcessRecord consults those
 * flags so that only values the caller supplied are assigned to the new object. After assembly,
 * the object's Validate result either lets it through to the pipeline or turns each failure into
 * an error record before an exception ends the call. ShaPluginProfile is mandatory.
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

    /// <summary>Used to initialize an instance of: EvteTo.Bindings.Nsx.Policy.Model.ChildShaDynamicPlugin.</summary>
    /// <remarks>Input is provided entirely using the parameters of this cmdlet.</remarks>

    [CmdLet(
        VerbsData.Initialize, "ChildShaDynamicPlugin", ConfirmImpact = ConfirmImpact.None)
    ]
    [System.Management.Automation.OutputTypeAttribute(
        typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildShaDynamicPlugin)
    )]
    public class InitializeChildShaDynamicPlugin : PSCmdlet {
        
        private string _Description;

        [Parameter(
            Mandatory = false)
        ]
        public string Description {
            get { return _Description; }
            set {
                _Description = value;
                // The flag is set on every bound assignment. PowerShell only calls setters for
                // parameters the caller named, so false means Description was omitted.
                _DescriptionSpecified = true;
            }
        }
        private bool _DescriptionSpecified;
        /// <summary>
        /// Both an omitted parameter and -MarkForOverride $false leave false here.
        /// _MarkForOverrideSpecified is what lets ProcessRecord pass the explicit false along and
        /// skip the omitted case.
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
        private EvteTo.Bindings.Nsx.Policy.Model.ShaDynamicPlugin _ShaPluginProfile;

        /// <summary>
        /// The property is named ShaPluginProfile but holds a ShaDynamicPlugin, and ProcessRecord
        /// copies it to obj.ShaPluginProfile. Being mandatory, PowerShell demands it before
        /// processing begins.
        /// </summary>
        [Parameter(
            Mandatory = true)
        ]
        public EvteTo.Bindings.Nsx.Policy.Model.ShaDynamicPlugin ShaPluginProfile {
            get { return _ShaPluginProfile; }
            set {
                _ShaPluginProfile = value;
                _ShaPluginProfileSpecified = true;
            }
        }
        private bool _ShaPluginProfileSpecified;
        /// <summary>
        /// Zero is both default and a valid input. With -Revision 0 the flag is set and 0 is
        /// assigned; otherwise obj.Revision is not touched.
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
        /// ProcessRecord gives this reference to obj.Tags. An explicit empty list still sets the
        /// flag and is assigned.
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
        /// Invoked once per call, since nothing is bound from the pipeline, and only after all
        /// parameters are set.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildShaDynamicPlugin");

            // Each property skipped below keeps the value the model type initializes it with.
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.ChildShaDynamicPlugin();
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
            // Guarded like the others; when the cmdlet runs through PowerShell this flag is set
            // because the parameter is mandatory.
            if (_ShaPluginProfileSpecified)
            {
                obj.ShaPluginProfile = ShaPluginProfile;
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
            
            // A null return is handled like an empty one.
            var validationResults = obj.Validate();
            if (validationResults != null && validationResults.Any()) {
                // Writes every failure rather than the first one, so, say, four bad values produce
                // four non-terminating error records. Each uses an empty id and the result as its
                // target object.
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(
                        new ArgumentException(
                            validationResult.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        validationResult));
                }
                // Raised after the error records, this exception without a message makes the call
                // terminate and prevents the object from being written.
                throw new System.ArgumentException();
            }
            
            // Only objects with no validation results reach here, one per invocation.
            WriteObject(obj);
        }
    }
}
