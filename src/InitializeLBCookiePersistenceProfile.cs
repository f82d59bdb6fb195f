/*
 * Implements the PowerShell command Initialize-LBCookiePersistenceProfile, which builds an
 * LBCookiePersistenceProfile model object in memory from its parameters and writes it to the
 * pipeline. Each of the eighteen optional parameters is backed by a private field and a bool flag
 * that only its setter raises. ProcessRecord reads those flags and copies across just the values
 * the caller bound. It then runs Validate on the new object: if there are failures, it writes them
 * to the error stream and stops with an ArgumentException; otherwise it emits the object.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// The verb and noun form the command name; OutputType only tells help and tab completion what
    /// type is emitted and does not check what WriteObject actually sends.
    /// </summary>
    [Cmdlet("Initialize", "LBCookiePersistenceProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBCookiePersistenceProfile))]
    public class InitializeLBCookiePersistenceProfile : PSCmdlet
    {
        /// <summary>
        /// Holds the bound -Description text, which ProcessRecord reads back through the property
        /// getter.
        /// </summary>
        private string _Description;

        /// <summary>
        /// Set to true only by the Description setter and never reset, so it records whether the
        /// parameter was bound at all; every later Specified field plays the same role for its own
        /// parameter.
        /// </summary>
        private bool _DescriptionSpecified;

        /// <summary>
        /// For a bool, the value alone cannot tell -CookieHttponly:$false from an omitted
        /// parameter, since both leave false here; the flag beside it is what lets an explicit
        /// false be copied to the result.
        /// </summary>
        private bool _CookieHttponly;

        private bool _CookieHttponlySpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

        private bool _SelfSpecified;

        private string _CookieDomain;

        private bool _CookieDomainSpecified;

        private string _CookieName;

        private bool _CookieNameSpecified;

        /// <summary>
        /// An LBCookieTime object, such as one written by the Initialize-LBCookieTime command
        /// defined alongside, stored as given.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.LBCookieTime _CookieTime;

        private bool _CookieTimeSpecified;

        private bool _CookieFallback;

        private bool _CookieFallbackSpecified;

        private string _DisplayName;

        private bool _DisplayNameSpecified;

        private bool _CookieGarble;

        private bool _CookieGarbleSpecified;

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;

        private bool _ChildrenSpecified;

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;

        private bool _TagsSpecified;

        /// <summary>
        /// Before binding this holds the enum's zero value, which reaches the result only if
        /// -CookieMode was actually passed, because ProcessRecord tests the flag rather than the
        /// value.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.LBCookiePersistenceProfile.CookieModeEnum _CookieMode;

        private bool _CookieModeSpecified;

        private string _ResourceType;

        private bool _ResourceTypeSpecified;

        private string _CookiePath;

        private bool _CookiePathSpecified;

        private bool _CookieSecure;

        private bool _CookieSecureSpecified;

        /// <summary>
        /// An explicit -Revision 0 is copied to the result like any other number, since the flag,
        /// not the value, decides.
        /// </summary>
        private int _Revision;

        private bool _RevisionSpecified;

        private string _Id;

        private bool _IdSpecified;

        private bool _PersistenceShared;

        private bool _PersistenceSharedSpecified;

        /// <summary>
        /// Optional like every parameter of this command; binding it, even to an empty string, runs
        /// the setter and so marks the description as specified.
        /// </summary>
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
        public bool CookieHttponly
        {
            get
            {
                return _CookieHttponly;
            }

            set
            {
                _CookieHttponly = value;
                _CookieHttponlySpecified = true;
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
        public string CookieDomain
        {
            get
            {
                return _CookieDomain;
            }

            set
            {
                _CookieDomain = value;
                _CookieDomainSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string CookieName
        {
            get
            {
                return _CookieName;
            }

            set
            {
                _CookieName = value;
                _CookieNameSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBCookieTime CookieTime
        {
            get
            {
                return _CookieTime;
            }

            set
            {
                _CookieTime = value;
                _CookieTimeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool CookieFallback
        {
            get
            {
                return _CookieFallback;
            }

            set
            {
                _CookieFallback = value;
                _CookieFallbackSpecified = true;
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
        public bool CookieGarble
        {
            get
            {
                return _CookieGarble;
            }

            set
            {
                _CookieGarble = value;
                _CookieGarbleSpecified = true;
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

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBCookiePersistenceProfile.CookieModeEnum CookieMode
        {
            get
            {
                return _CookieMode;
            }

            set
            {
                _CookieMode = value;
                _CookieModeSpecified = true;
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
        public string CookiePath
        {
            get
            {
                return _CookiePath;
            }

            set
            {
                _CookiePath = value;
                _CookiePathSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool CookieSecure
        {
            get
            {
                return _CookieSecure;
            }

            set
            {
                _CookieSecure = value;
                _CookieSecureSpecified = true;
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
        /// Runs after parameter binding and builds the output object. With only -CookieName 'sess'
        /// and -CookieSecure:$false bound, for example, just those two flags are true, so only
        /// CookieName and CookieSecure are assigned and every other property keeps whatever the new
        /// object's constructor gave it.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Visible only when debug output is enabled, for instance with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBCookiePersistenceProfile");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.LBCookiePersistenceProfile();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_CookieHttponlySpecified)
            {
                result.CookieHttponly = CookieHttponly;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_CookieDomainSpecified)
            {
                result.CookieDomain = CookieDomain;
            }
            if (_CookieNameSpecified)
            {
                result.CookieName = CookieName;
            }
            if (_CookieTimeSpecified)
            {
                result.CookieTime = CookieTime;
            }
            if (_CookieFallbackSpecified)
            {
                result.CookieFallback = CookieFallback;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_CookieGarbleSpecified)
            {
                result.CookieGarble = CookieGarble;
            }
            // The list bound to -Children is passed to the model's Children setter as the same
            // reference; an empty list still counts as specified.
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_CookieModeSpecified)
            {
                result.CookieMode = CookieMode;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_CookiePathSpecified)
            {
                result.CookiePath = CookiePath;
            }
            if (_CookieSecureSpecified)
            {
                result.CookieSecure = CookieSecure;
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
            // Validate returns the problems found on the finished object. The null-conditional
            // call compared with true treats a null result the same as an empty one, so both lead
            // to output.
            var validationResults = result.Validate();
            if (validationResults?.Any() == true)
            {
                // Every failure is reported, not just the first: each message is wrapped in an
                // ArgumentException with category InvalidArgument, and the validation result
                // itself is attached as the error's target object.
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Throwing only after the loop lets all messages reach the error stream first; the
                // exception then ends the command, so an invalid object is never written.
                throw new ArgumentException();
            }
            else
            {
                // Only an object with no validation failures is written, once per call of
                // ProcessRecord.
                WriteObject(result);
            }
        }
    }
}
