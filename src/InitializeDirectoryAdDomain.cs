/*
 * Builds a DirectoryAdDomain model object from the parameters of Initialize-DirectoryAdDomain and
 * writes it to the pipeline. Every parameter has a backing field plus a flag raised in its setter,
 * which records that PowerShell bound it. ProcessRecord creates a new model object, copies each
 * flagged value onto it, and runs the object's own Validate. Validation errors are written as
 * error records followed by a throw; otherwise the object is output. Nested values such as
 * SyncSettings arrive already built, for example by Initialize-DirectoryDomainSyncSettings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// ConfirmImpact.None keeps PowerShell from ever asking for confirmation, and OutputType only
    /// advertises the model type to callers and tooling.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "DirectoryAdDomain", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryAdDomain))]
    public class InitializeDirectoryAdDomain: PSCmdlet
    {
        private string _Description;
        /// <summary>
        /// This flag is raised by the setter and never reset. ProcessRecord relies on it to tell an
        /// omitted Description from a supplied one.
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

        private List<global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryLdapServer> _LdapServers;
        private bool _LdapServersSpecified;

        /// <summary>
        /// LdapServers is mandatory and has no AllowEmptyCollection attribute. PowerShell therefore
        /// rejects a missing, null or empty list before the setter runs, so the model always
        /// receives at least one entry from this cmdlet.
        /// </summary>
        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = true)]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryLdapServer> LdapServers
        {
            get
            {
                return this._LdapServers;
            }
            set
            {
                this._LdapServers = value;
                _LdapServersSpecified = true;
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

        /// <summary>
        /// SyncSettings takes a finished DirectoryDomainSyncSettings object, such as the output of
        /// Initialize-DirectoryDomainSyncSettings. This cmdlet only assigns it and does not inspect
        /// its fields.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryDomainSyncSettings _SyncSettings;
        private bool _SyncSettingsSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryDomainSyncSettings SyncSettings
        {
            get
            {
                return this._SyncSettings;
            }
            set
            {
                this._SyncSettings = value;
                _SyncSettingsSpecified = true;
            }
        }

        private string _Name;
        private bool _NameSpecified;

        /// <summary>
        /// Name is mandatory, as are BaseDistinguishedName and NetbiosName. The binder refuses null
        /// or empty strings for all three, so their flags are always true once ProcessRecord runs.
        /// </summary>
        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = true)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
                _NameSpecified = true;
            }
        }

        /// <summary>
        /// SelectiveSyncSettings is optional and also arrives as a complete object. If it is
        /// omitted, the model keeps whatever its constructor set.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.SelectiveSyncSettings _SelectiveSyncSettings;
        private bool _SelectiveSyncSettingsSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.SelectiveSyncSettings SelectiveSyncSettings
        {
            get
            {
                return this._SelectiveSyncSettings;
            }
            set
            {
                this._SelectiveSyncSettings = value;
                _SelectiveSyncSettingsSpecified = true;
            }
        }

        private int _Revision;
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

        private string _BaseDistinguishedName;
        private bool _BaseDistinguishedNameSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = true)]
        public string BaseDistinguishedName
        {
            get
            {
                return this._BaseDistinguishedName;
            }
            set
            {
                this._BaseDistinguishedName = value;
                _BaseDistinguishedNameSpecified = true;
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

        private string _NetbiosName;
        private bool _NetbiosNameSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = true)]
        public string NetbiosName
        {
            get
            {
                return this._NetbiosName;
            }
            set
            {
                this._NetbiosName = value;
                _NetbiosNameSpecified = true;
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

        /// <summary>
        /// EventLogScraperEnabled is a bool that defaults to false, so only the flag can tell
        /// -EventLogScraperEnabled $false from leaving the parameter out. The first case writes
        /// false into the model; the second leaves the property as constructed.
        /// </summary>
        private bool _EventLogScraperEnabled;
        private bool _EventLogScraperEnabledSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public bool EventLogScraperEnabled
        {
            get
            {
                return this._EventLogScraperEnabled;
            }
            set
            {
                this._EventLogScraperEnabled = value;
                _EventLogScraperEnabledSpecified = true;
            }
        }

        /// <summary>
        /// No parameter binds from the pipeline, so this runs once per call and produces one object
        /// or an exception.
        /// </summary>
        protected override void ProcessRecord()
        {
            // The debug text is shown only when debug output is enabled for the call.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DirectoryAdDomain");

            // A fresh object is created on every run, so values are never carried over between
            // calls. Properties that are not copied below stay at the constructor's defaults.
            global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryAdDomain obj = new global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryAdDomain();
            // For example, a call with only the four mandatory parameters raises just their flags.
            // The object then receives LdapServers, Name, BaseDistinguishedName and NetbiosName,
            // while Revision, Tags and the sync settings stay untouched.
            if (_DescriptionSpecified)
            {
                obj.Description = Description;
            }
            if (_ResourceTypeSpecified)
            {
                obj.ResourceType = ResourceType;
            }
            if (_LdapServersSpecified)
            {
                obj.LdapServers = LdapServers;
            }
            if (_SelfSpecified)
            {
                obj.Self = Self;
            }
            if (_SyncSettingsSpecified)
            {
                obj.SyncSettings = SyncSettings;
            }
            if (_NameSpecified)
            {
                obj.Name = Name;
            }
            if (_SelectiveSyncSettingsSpecified)
            {
                obj.SelectiveSyncSettings = SelectiveSyncSettings;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                obj.DisplayName = DisplayName;
            }
            if (_BaseDistinguishedNameSpecified)
            {
                obj.BaseDistinguishedName = BaseDistinguishedName;
            }
            if (_IdSpecified)
            {
                obj.Id = Id;
            }
            if (_NetbiosNameSpecified)
            {
                obj.NetbiosName = NetbiosName;
            }
            if (_TagsSpecified)
            {
                obj.Tags = Tags;
            }
            if (_EventLogScraperEnabledSpecified)
            {
                obj.EventLogScraperEnabled = EventLogScraperEnabled;
            }

            // A null or empty result means the object is written.
            var errors = obj.Validate();
            // Validation comes after all copies so that it judges the finished object, and any
            // reported error prevents output.
            if (errors != null && errors.Any())
            {
                foreach(var error in errors)
                {
                    // Each error is wrapped in an ArgumentException carrying its message, under
                    // the InvalidArgument category, with an empty error id and the error itself as
                    // the target object.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage),"",ErrorCategory.InvalidArgument, error));
                }
                // The throw happens only after every error has been written, so the caller sees
                // the full list. It stops the cmdlet before WriteObject.
                throw new ArgumentException();
            }

            // This writes the validated object as the cmdlet's single output.
            WriteObject(obj);
        }
    }
}
