/*
 * Builds DirectoryEventLogServer model objects for Initialize-DirectoryEventLogServer and writes
 * them to the pipeline. Status can arrive from the pipeline, so ProcessRecord may run once for
 * each piped object. Each run creates its own model object from the values bound at that moment.
 * Every parameter's setter raises a flag, and only flagged values are copied before the object's
 * Validate decides whether it is written or errors are reported and thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// ConfirmImpact.None means no confirmation prompt, and OutputType only declares the produced
    /// type to callers and tooling.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "DirectoryEventLogServer", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryEventLogServer))]
    public class InitializeDirectoryEventLogServer: PSCmdlet
    {
        private global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryEventLogServerStatus _Status;
        private bool _StatusSpecified;

        /// <summary>
        /// With ValueFromPipeline, each piped DirectoryEventLogServerStatus is bound here before
        /// its own ProcessRecord call. For example, $s1, $s2 | Initialize-DirectoryEventLogServer
        /// -VarHost $h yields two objects. Both share the same VarHost, and each carries its own
        /// Status.
        /// </summary>
        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false, ValueFromPipeline = true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryEventLogServerStatus Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
                _StatusSpecified = true;
            }
        }

        private string _Description;
        /// <summary>
        /// Like every flag here, this one is never cleared, so values and flags bound from the
        /// command line stay in effect for every pipeline record.
        /// </summary>
        private bool _DescriptionSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
                _DescriptionSpecified = true;
            }
        }

        private string _DomainName;
        private bool _DomainNameSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public string DomainName
        {
            get
            {
                return this._DomainName;
            }
            set
            {
                this._DomainName = value;
                _DomainNameSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public string ResourceType
        {
            get
            {
                return this._ResourceType;
            }
            set
            {
                this._ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private string _Host;
        private bool _HostSpecified;

        /// <summary>
        /// VarHost is the only mandatory parameter. PowerShell rejects a null or empty string for
        /// it and requires it before any ProcessRecord call, so obj.VarHost is always assigned.
        /// </summary>
        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = true)]
        public string VarHost
        {
            get
            {
                return this._Host;
            }
            set
            {
                this._Host = value;
                _HostSpecified = true;
            }
        }

        private global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get
            {
                return this._Self;
            }
            set
            {
                this._Self = value;
                _SelfSpecified = true;
            }
        }

        private int _Revision;
        /// <summary>
        /// Revision is an int defaulting to 0, so its flag is what shows that an explicit 0 was
        /// passed.
        /// </summary>
        private bool _RevisionSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public int Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                this._Revision = value;
                _RevisionSpecified = true;
            }
        }

        private string _Username;
        private bool _UsernameSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public string Username
        {
            get
            {
                return this._Username;
            }
            set
            {
                this._Username = value;
                _UsernameSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                this._DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
                _IdSpecified = true;
            }
        }

        private List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get
            {
                return this._Tags;
            }
            set
            {
                this._Tags = value;
                _TagsSpecified = true;
            }
        }

        private string _Password;
        /// <summary>
        /// Password is handled like any other string parameter: its flag is raised when it is
        /// bound, and its value is copied unchanged.
        /// </summary>
        private bool _PasswordSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                this._Password = value;
                _PasswordSpecified = true;
            }
        }

        /// <summary>
        /// This runs once per pipeline input, or once when nothing is piped. Each run emits one
        /// object or throws, and a throw ends the whole pipeline run, so later piped statuses are
        /// not processed.
        /// </summary>
        protected override void ProcessRecord()
        {
            // This text appears only when debug output is enabled.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DirectoryEventLogServer");

            // A separate object per run keeps piped records from sharing a model instance.
            // Properties not copied below keep the constructor's values.
            global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryEventLogServer obj = new global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryEventLogServer();
            // When Status was neither piped nor passed, this flag is false and the model's Status
            // is left as constructed.
            if (_StatusSpecified)
            {
                obj.Status = Status;
            }
            if (_DescriptionSpecified)
            {
                obj.Description = Description;
            }
            if (_DomainNameSpecified)
            {
                obj.DomainName = DomainName;
            }
            if (_ResourceTypeSpecified)
            {
                obj.ResourceType = ResourceType;
            }
            if (_HostSpecified)
            {
                obj.VarHost = VarHost;
            }
            if (_SelfSpecified)
            {
                obj.Self = Self;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = Revision;
            }
            if (_UsernameSpecified)
            {
                obj.Username = Username;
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
            if (_PasswordSpecified)
            {
                obj.Password = Password;
            }

            // A null or empty error collection lets the object be written.
            var errors = obj.Validate();
            // Validation judges the object after every bound value is copied, and any reported
            // error blocks output for this record.
            if (errors != null && errors.Any())
            {
                foreach(var error in errors)
                {
                    // Each error is reported as an ErrorRecord that wraps its message in an
                    // ArgumentException, under InvalidArgument, with an empty error id and the
                    // error as the target.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage),"",ErrorCategory.InvalidArgument, error));
                }
                // The throw comes after all errors for this record are written, and it stops
                // processing before WriteObject.
                throw new ArgumentException();
            }

            // This writes the object for the current record; with piped input, one object appears
            // for each status that passes validation.
            WriteObject(obj);
        }
    }
}
