/*
 * Builds a DirectoryAdGroup model object from the parameters of Initialize-DirectoryAdGroup and
 * writes it to the pipeline. Each parameter stores its value and raises a matching flag when
 * PowerShell binds it. ProcessRecord uses those flags to copy only supplied values onto a new
 * model object, then calls Validate on it. If Validate reports errors, each becomes an error
 * record and the call ends with an exception; otherwise the object is written out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// With ConfirmImpact.None the cmdlet never asks for confirmation. The OutputType attribute
    /// only declares the model type to callers and tooling.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "DirectoryAdGroup", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryAdGroup))]
    public class InitializeDirectoryAdGroup: PSCmdlet
    {
        private string _Description;
        /// <summary>
        /// This flag is raised only in the Description setter and is never cleared, which lets
        /// ProcessRecord skip Description when it was not passed.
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

        /// <summary>
        /// DomainName is one of six mandatory parameters here, alongside DistinguishedName,
        /// ObjectGuid, DomainId, IsGlobal and SecureId. PowerShell requires all six to be bound
        /// before ProcessRecord runs and rejects null or empty strings for the string ones.
        /// </summary>
        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = true)]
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

        private string _DistinguishedName;
        private bool _DistinguishedNameSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = true)]
        public string DistinguishedName
        {
            get
            {
                return this._DistinguishedName;
            }
            set
            {
                this._DistinguishedName = value;
                _DistinguishedNameSpecified = true;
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

        private string _ObjectGuid;
        private bool _ObjectGuidSpecified;

        /// <summary>
        /// ObjectGuid is taken as a plain string and assigned unchanged; this cmdlet does not check
        /// its format.
        /// </summary>
        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = true)]
        public string ObjectGuid
        {
            get
            {
                return this._ObjectGuid;
            }
            set
            {
                this._ObjectGuid = value;
                _ObjectGuidSpecified = true;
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

        private string _DomainId;
        private bool _DomainIdSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = true)]
        public string DomainId
        {
            get
            {
                return this._DomainId;
            }
            set
            {
                this._DomainId = value;
                _DomainIdSpecified = true;
            }
        }

        /// <summary>
        /// DomainSyncNodeId is optional, so when it is left out the model keeps its constructed
        /// value for that property.
        /// </summary>
        private string _DomainSyncNodeId;
        private bool _DomainSyncNodeIdSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public string DomainSyncNodeId
        {
            get
            {
                return this._DomainSyncNodeId;
            }
            set
            {
                this._DomainSyncNodeId = value;
                _DomainSyncNodeIdSpecified = true;
            }
        }

        private int _Revision;
        /// <summary>
        /// Revision is an int defaulting to 0, and its flag is what separates an explicit -Revision
        /// 0 from an omitted one.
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

        private bool _IsGlobal;
        private bool _IsGlobalSpecified;

        /// <summary>
        /// IsGlobal is a mandatory bool, so the caller must pass $true or $false. Because the
        /// setter always runs, the model always receives an explicit value, even when that value is
        /// false.
        /// </summary>
        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = true)]
        public bool IsGlobal
        {
            get
            {
                return this._IsGlobal;
            }
            set
            {
                this._IsGlobal = value;
                _IsGlobalSpecified = true;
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

        private string _SecureId;
        private bool _SecureIdSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = true)]
        public string SecureId
        {
            get
            {
                return this._SecureId;
            }
            set
            {
                this._SecureId = value;
                _SecureIdSpecified = true;
            }
        }

        /// <summary>
        /// No parameter takes pipeline input, so one call yields a single object or an exception.
        /// </summary>
        protected override void ProcessRecord()
        {
            // This text appears only when the caller enables debug output.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DirectoryAdGroup");

            // The object is new on every run, and properties skipped below keep the constructor's
            // values.
            global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryAdGroup obj = new global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryAdGroup();
            // For example, a call with just the six mandatory parameters copies those six. The
            // object then gets DomainName, DistinguishedName, ObjectGuid, DomainId, IsGlobal and
            // SecureId, while Description, Tags and the rest are not assigned.
            if (_DescriptionSpecified)
            {
                obj.Description = Description;
            }
            if (_DomainNameSpecified)
            {
                obj.DomainName = DomainName;
            }
            if (_DistinguishedNameSpecified)
            {
                obj.DistinguishedName = DistinguishedName;
            }
            if (_ResourceTypeSpecified)
            {
                obj.ResourceType = ResourceType;
            }
            if (_ObjectGuidSpecified)
            {
                obj.ObjectGuid = ObjectGuid;
            }
            if (_SelfSpecified)
            {
                obj.Self = Self;
            }
            if (_DomainIdSpecified)
            {
                obj.DomainId = DomainId;
            }
            if (_DomainSyncNodeIdSpecified)
            {
                obj.DomainSyncNodeId = DomainSyncNodeId;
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
            if (_IsGlobalSpecified)
            {
                obj.IsGlobal = IsGlobal;
            }
            if (_TagsSpecified)
            {
                obj.Tags = Tags;
            }
            if (_SecureIdSpecified)
            {
                obj.SecureId = SecureId;
            }

            // Both a null and an empty error collection count as success.
            var errors = obj.Validate();
            // Validation runs on the fully populated object, and any reported error keeps it from
            // being written.
            if (errors != null && errors.Any())
            {
                foreach(var error in errors)
                {
                    // Each error is reported as its own ErrorRecord, with its message wrapped in
                    // an ArgumentException, the InvalidArgument category, an empty error id and
                    // the error as the target.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage),"",ErrorCategory.InvalidArgument, error));
                }
                // The throw comes after every error is written, so the caller sees them all. It
                // stops the call before WriteObject.
                throw new ArgumentException();
            }

            // This is reached only when validation passes, and it emits the built object.
            WriteObject(obj);
        }
    }
}
