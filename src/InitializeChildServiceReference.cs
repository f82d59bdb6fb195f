/*
 * Builds a ChildServiceReference model object from cmdlet parameters and writes it to the
 * pipeline. Each parameter property stores its value in a private field and sets a matching
 * Specified flag. ProcessRecord later copies across only the flagged values, so anything left off
 * the command line is never assigned. The finished object is checked with its own Validate method,
 * and any reported failures become error records followed by an exception instead of output.
 * ServiceReference is the only parameter PowerShell insists on.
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

    /// <summary>Used to initialize an instance of: EvteTo.Bindings.Nsx.Policy.Model.ChildServiceReference.</summary>
    /// <remarks>Input is provided entirely using the parameters of this cmdlet.</remarks>

    [CmdLet(
        VerbsData.Initialize, "ChildServiceReference", ConfirmImpact = ConfirmImpact.None)
    ]
    [System.Management.Automation.OutputTypeAttribute(
        typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildServiceReference)
    )]
    public class InitializeChildServiceReference : PSCmdlet {
        
        private string _Description;

        [Parameter(
            Mandatory = false)
        ]
        public string Description {
            get { return _Description; }
            set {
                // Setting the flag here is how ProcessRecord tells a supplied value from an
                // omitted one. PowerShell invokes a parameter setter only for parameters that are
                // actually bound.
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private bool _DescriptionSpecified;
        /// <summary>
        /// A bool alone cannot record omission. Passing -MarkForOverride $false and leaving the
        /// parameter out both leave false here, and only _MarkForOverrideSpecified separates the
        /// two cases.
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
        private EvteTo.Bindings.Nsx.Policy.Model.ServiceReference _ServiceReference;

        /// <summary>
        /// Mandatory, so when the cmdlet runs through PowerShell, binding prompts or fails until a
        /// value is given. The matching flag check in ProcessRecord then passes.
        /// </summary>
        [Parameter(
            Mandatory = true)
        ]
        public EvteTo.Bindings.Nsx.Policy.Model.ServiceReference ServiceReference {
            get { return _ServiceReference; }
            set {
                _ServiceReference = value;
                _ServiceReferenceSpecified = true;
            }
        }
        private bool _ServiceReferenceSpecified;
        /// <summary>
        /// Same reasoning as the bools: with -Revision 0 the flag is set and obj.Revision is
        /// assigned 0, while omitting the parameter leaves obj.Revision untouched.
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
        /// ProcessRecord hands this reference to obj.Tags. An explicitly supplied empty list still
        /// sets the flag and is assigned.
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
        /// No parameter takes pipeline input, so PowerShell calls this once per invocation, after
        /// all parameters are bound.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildServiceReference");

            // Properties not copied below keep whatever value the model type starts with.
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.ChildServiceReference();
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
            if (_ServiceReferenceSpecified)
            {
                obj.ServiceReference = ServiceReference;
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
            
            // Runs after every copy, so validation sees the assembled object as a whole rather
            // than each parameter on its own.
            var validationResults = obj.Validate();
            if (validationResults != null && validationResults.Any()) {
                // Every failure is reported before stopping. With three problems the caller gets
                // three non-terminating error records, not just the first. Each record has an
                // empty error id and carries the validation result as its target object.
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(
                        new ArgumentException(
                            validationResult.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        validationResult));
                }
                // The bare exception has no message of its own. It ends the call as a terminating
                // error once the individual records are out, and it keeps WriteObject from
                // running.
                throw new System.ArgumentException();
            }
            
            // Reached only when validation returned null or nothing; one object is written per
            // invocation.
            WriteObject(obj);
        }
    }
}
