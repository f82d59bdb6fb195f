/*
 * Builds a DirectoryDomain model object for Initialize-DirectoryDomain and writes it to the
 * pipeline. Each parameter's setter stores the value and raises a flag. ProcessRecord uses those
 * flags to copy only bound values onto a new model object, then validates it. Errors are written
 * one by one and then thrown; otherwise the object is output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "DirectoryDomain", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryDomain))]
    public class InitializeDirectoryDomain: PSCmdlet
    {
        private string _Description;
        /// <summary>
        /// This flag is set by the Description setter and never reset, so ProcessRecord can skip
        /// Description when the caller left it out.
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
        /// LdapServers is mandatory and does not allow an empty collection, so PowerShell refuses a
        /// missing, null or empty list before ProcessRecord runs.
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

        private string _Name;
        private bool _NameSpecified;

        /// <summary>
        /// Name is the other mandatory parameter, so a null or empty string is rejected at binding
        /// time.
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

        private int _Revision;
        /// <summary>
        /// Revision defaults to 0, so only this flag can show that -Revision 0 was actually passed.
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

        /// <summary>
        /// No parameter accepts pipeline input, so this runs once per call.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DirectoryDomain");

            // A new object per run means unassigned properties keep their constructor values.
            global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryDomain obj = new global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryDomain();
            // For example, -LdapServers $servers -Name $n copies only those two values.
            // Description, Revision, Tags and the others stay as constructed.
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
            if (_NameSpecified)
            {
                obj.Name = Name;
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

            // A null or empty error result from validation lets the object through.
            var errors = obj.Validate();
            // Any error reported for the finished object blocks output.
            if (errors != null && errors.Any())
            {
                foreach(var error in errors)
                {
                    // Each error becomes an ErrorRecord whose target is the error itself, filed
                    // under InvalidArgument with an empty error id.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage),"",ErrorCategory.InvalidArgument, error));
                }
                // The throw comes after all errors are written, and it ends the call before
                // WriteObject.
                throw new ArgumentException();
            }

            // This emits the validated object.
            WriteObject(obj);
        }
    }
}
