/*
 * Implements Initialize-LBGenericPersistenceProfile, which builds an LBGenericPersistenceProfile
 * model object from eleven optional parameters. Each parameter's setter stores the value and
 * raises a Specified flag. ProcessRecord copies just the flagged values onto a fresh object, and
 * Validate decides the outcome. A valid object is written to the pipeline; otherwise each failure
 * is written as an error and an ArgumentException ends the command.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "LBGenericPersistenceProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBGenericPersistenceProfile))]
    public class InitializeLBGenericPersistenceProfile : PSCmdlet
    {
        private string _Description;

        private bool _DescriptionSpecified;

        /// <summary>
        /// False is both the default and what -HaPersistenceMirroringEnabled:$false stores; the
        /// flag beside it keeps the two cases apart.
        /// </summary>
        private bool _HaPersistenceMirroringEnabled;

        private bool _HaPersistenceMirroringEnabledSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

        private bool _SelfSpecified;

        private string _DisplayName;

        private bool _DisplayNameSpecified;

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;

        private bool _ChildrenSpecified;

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;

        private bool _TagsSpecified;

        /// <summary>
        /// A long defaulting to 0; a Timeout of 0 reaches the result only when -Timeout was
        /// actually bound.
        /// </summary>
        private long _Timeout;

        private bool _TimeoutSpecified;

        private string _ResourceType;

        private bool _ResourceTypeSpecified;

        private int _Revision;

        private bool _RevisionSpecified;

        private string _Id;

        private bool _IdSpecified;

        /// <summary>
        /// Copied last in ProcessRecord, under its own flag like every other field.
        /// </summary>
        private bool _PersistenceShared;

        private bool _PersistenceSharedSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get
            {
                return _Description;
            }

            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool HaPersistenceMirroringEnabled
        {
            get
            {
                return _HaPersistenceMirroringEnabled;
            }

            set
            {
                _HaPersistenceMirroringEnabled = value;
                _HaPersistenceMirroringEnabledSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get
            {
                return _Self;
            }

            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get
            {
                return _DisplayName;
            }

            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get
            {
                return _Children;
            }

            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get
            {
                return _Tags;
            }

            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        /// <summary>
        /// No range is checked in this class: negative numbers pass binding and are copied to the
        /// result as given.
        /// </summary>
        [Parameter(Mandatory = false)]
        public long Timeout
        {
            get
            {
                return _Timeout;
            }

            set
            {
                _Timeout = value;
                _TimeoutSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get
            {
                return _ResourceType;
            }

            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public int Revision
        {
            get
            {
                return _Revision;
            }

            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Id
        {
            get
            {
                return _Id;
            }

            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// Like the other bool parameters, binding it to $false still marks it specified.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool PersistenceShared
        {
            get
            {
                return _PersistenceShared;
            }

            set
            {
                _PersistenceShared = value;
                _PersistenceSharedSpecified = true;
            }
        }

        /// <summary>
        /// Creates the profile, copies flagged values, validates, and then writes or fails. Called
        /// with -Timeout 300 and -PersistenceShared $true, for instance, it sets Timeout to 300 and
        /// PersistenceShared to true and leaves every other property as constructed.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBGenericPersistenceProfile");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.LBGenericPersistenceProfile();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_HaPersistenceMirroringEnabledSpecified)
            {
                result.HaPersistenceMirroringEnabled = HaPersistenceMirroringEnabled;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_TimeoutSpecified)
            {
                result.Timeout = Timeout;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            if (_PersistenceSharedSpecified)
            {
                result.PersistenceShared = PersistenceShared;
            }
            // Validate runs on the fully assigned object; a null return is read as no failures.
            var validationResults = result.Validate();
            if (validationResults?.Any() == true)
            {
                foreach (var validationResult in validationResults)
                {
                    // The error target is the validation result, so the caller can see which check
                    // failed from the error record.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            else
            {
                // Emitted only when no validation failures were returned.
                WriteObject(result);
            }
        }
    }
}
