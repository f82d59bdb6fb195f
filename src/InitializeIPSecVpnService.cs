/*
 * Builds one IPSecVpnService model object from the cmdlet's parameters and writes it to the
 * pipeline. Each parameter setter stores the value in a private field and raises a matching
 * Specified flag. ProcessRecord reads those flags and copies only the parameters the caller bound
 * onto a new model. It then checks the object with Validate: failures are written as error records
 * and followed by an exception, and otherwise the object is emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Management.Automation;
    using Newtonsoft.Json;
    using EvteTo.Binding.OpenApi.Model.Validation;



    [Cmdlet(VerbsData.Initialize, "IPSecVpnService", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnService))]
    public class InitializeIPSecVpnService : PSCmdlet
    {
        #region Parameters

        #region Description

        private string _Description;
        /// <summary>
        /// Stays false until PowerShell binds -Description. ProcessRecord reads this flag, not the
        /// value, to decide whether to copy, so an explicitly passed empty string is still copied.
        /// </summary>
        private bool _DescriptionSpecified = false;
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
                // Setting the flag inside the setter is what lets ProcessRecord tell a bound
                // parameter from one that was left alone. Assigning the property from code marks
                // it as bound in the same way.
                _DescriptionSpecified = true;
            }
        }
        #endregion

        #region Self

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified = false;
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
        #endregion

        #region HaSync

        private bool _HaSync;
        /// <summary>
        /// A bool has no "not given" state, so this flag carries it. -HaSync:$false sets the flag
        /// and copies false, while omitting the parameter leaves result.HaSync at whatever the new
        /// model holds.
        /// </summary>
        private bool _HaSyncSpecified = false;
        [Parameter(Mandatory = false)]
        public bool HaSync
        {
            get
            {
                return _HaSync;
            }
            set
            {
                _HaSync = value;
                _HaSyncSpecified = true;
            }
        }
        #endregion

        #region IkeLogLevel

        private EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnService.IkeLogLevelEnum _IkeLogLevel;
        /// <summary>
        /// When unbound, the field keeps the enum's zero value, but it is never copied because this
        /// flag stays false.
        /// </summary>
        private bool _IkeLogLevelSpecified = false;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnService.IkeLogLevelEnum IkeLogLevel
        {
            get
            {
                return _IkeLogLevel;
            }
            set
            {
                _IkeLogLevel = value;
                _IkeLogLevelSpecified = true;
            }
        }
        #endregion

        #region DisplayName

        private string _DisplayName;
        private bool _DisplayNameSpecified = false;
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
        #endregion

        #region Children

        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        /// <summary>
        /// ProcessRecord assigns this same List reference to result.Children; the cmdlet itself
        /// makes no copy of the list or its items.
        /// </summary>
        private bool _ChildrenSpecified = false;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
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
        #endregion

        #region BypassRules

        private List<EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnRule> _BypassRules;
        private bool _BypassRulesSpecified = false;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnRule> BypassRules
        {
            get
            {
                return _BypassRules;
            }
            set
            {
                _BypassRules = value;
                _BypassRulesSpecified = true;
            }
        }
        #endregion

        #region Tags

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified = false;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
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
        #endregion

        #region Enabled

        private bool _Enabled;
        /// <summary>
        /// Same pattern as HaSync: -Enabled:$false is copied, while an omitted -Enabled is not
        /// touched.
        /// </summary>
        private bool _EnabledSpecified = false;
        [Parameter(Mandatory = false)]
        public bool Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                _Enabled = value;
                _EnabledSpecified = true;
            }
        }
        #endregion

        #region ResourceType

        private string _ResourceType;
        private bool _ResourceTypeSpecified = false;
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
        #endregion

        #region Revision

        private int _Revision;
        /// <summary>
        /// -Revision 0 still raises the flag and is copied; only an unbound Revision is skipped.
        /// </summary>
        private bool _RevisionSpecified = false;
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
        #endregion

        #region Id

        private string _Id;
        private bool _IdSpecified = false;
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
        #endregion

        #endregion

        /// <summary>
        /// Called by PowerShell after parameter binding, so every flag already reflects what the
        /// caller passed. No parameter here takes pipeline input, so a plain call runs this once
        /// and yields one object or one terminating error.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnService");
            // A fresh model for each call, so nothing reaches it except the copies below.
            EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnService result = new EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnService();
            // Each guarded copy leaves the model's own initial value in place for a parameter the
            // caller omitted, instead of overwriting it with the field's default.
            if(_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if(_SelfSpecified)
            {
                result.Self = Self;
            }
            if(_HaSyncSpecified)
            {
                result.HaSync = HaSync;
            }
            if(_IkeLogLevelSpecified)
            {
                result.IkeLogLevel = IkeLogLevel;
            }
            if(_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if(_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if(_BypassRulesSpecified)
            {
                result.BypassRules = BypassRules;
            }
            if(_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if(_EnabledSpecified)
            {
                result.Enabled = Enabled;
            }
            if(_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if(_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if(_IdSpecified)
            {
                result.Id = Id;
            }

            // Runs after every copy so that it checks the finished object. A null result is
            // treated the same as an empty one, meaning the object is valid.
            var errors = result.Validate();
            if(errors != null && errors.Any())
            {
                // Every failure is reported before stopping, so the user sees all problems rather
                // than only the first. Each record uses an empty error id, InvalidArgument, and
                // the validation error itself as its target object.
                foreach (var error in errors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));
                }
                // This message-less exception ends the cmdlet after the error records above, so
                // WriteObject is never reached for an object that failed validation.
                throw new ArgumentException();
            }

            // Only reached when Validate returned null or no errors.
            WriteObject(result);
        }
    }
}
