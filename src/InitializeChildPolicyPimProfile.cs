/*
 * Turns the cmdlet's bound parameters into a ChildPolicyPimProfile model object and emits it once
 * it validates. Every setter writes its backing field and sets a companion "Specified" flag.
 * ProcessRecord reads those flags to decide which values to transfer, so an omitted parameter
 * never overwrites the new object's own state. After the transfer, the object's Validate result
 * either lets it through to the pipeline or turns into a series of error records followed by an
 * exception. Only PolicyPimProfile must be supplied.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Net.Http;
using EvteTo.Sdk.Nsx.Policy;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">Initialize properties for ChildPolicyPimProfile</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyPimProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyPimProfile))]
    public class InitializeChildPolicyPimProfile : PSCmdlet
    {
        #region InitializeChildPolicyPimProfile Fields
        /// <summary>
        /// Value fields and their Specified flags come in pairs; a flag becomes true the first time
        /// its setter runs and stays true for the rest of the cmdlet instance's life.
        /// </summary>
        private System.String _Description;
        private bool _DescriptionSpecified;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// Revision's default 0 is indistinguishable from a caller-supplied 0, so
        /// _RevisionSpecified is the only record of whether the caller asked for it.
        /// </summary>
        private System.Int32 _Revision;
        private bool _RevisionSpecified;
        private System.String _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// The wrapped PIM profile; binding must provide it because its parameter is mandatory.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyPimProfile _PolicyPimProfile;
        private bool _PolicyPimProfileSpecified;
        private System.String _Id;
        private bool _IdSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        #endregion
        #region InitializeChildPolicyPimProfile Properties
        /// <summary><para type="description">Description of this resource</para></summary>
        [Parameter(Mandatory = false)]
        public System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                // Setting the flag here rather than testing the value means even null counts as
                // specified and will be assigned in ProcessRecord.
                _DescriptionSpecified = true;
            }
        }
        /// <summary><para type="description">If true, the intent object will be marked such that this intent will result in overwriting corresponding intents created by enforcementPoints. If intent for certain enforcementPoint does not exist, new intent will be created.</para></summary>
        [Parameter(Mandatory = false)]
        public System.Boolean MarkForOverride
        {
            get
            {
                return _MarkForOverride;
            }
            set
            {
                _MarkForOverride = value;
                // Example: -MarkForOverride:$false yields _MarkForOverride false and the flag
                // true, so ProcessRecord writes false; leaving the switch off writes nothing.
                _MarkForOverrideSpecified = true;
            }
        }
        /// <summary><para type="description">Request parameter passed in this API call. Specifically</para></summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter
        {
            get
            {
                return _RequestParameter;
            }
            set
            {
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }
        /// <summary><para type="description">The type of this resource.</para></summary>
        [Parameter(Mandatory = false)]
        public System.String ResourceType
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
        /// <summary><para type="description">Absolute URL of this object</para></summary>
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
        /// <summary><para type="description">Indicates the current revision number of the object as seen by the user. This attribute is returned in the GET response but is not honored in the PUT/PATCH request body.</para></summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision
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
        /// <summary><para type="description">Defaults to ID if not set</para></summary>
        [Parameter(Mandatory = false)]
        public System.String DisplayName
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
        /// <summary><para type="description">PIM(Protocol-Independent Multicast) Profile</para></summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyPimProfile PolicyPimProfile
        {
            get
            {
                return _PolicyPimProfile;
            }
            set
            {
                _PolicyPimProfile = value;
                // When run through PowerShell this setter always executes before ProcessRecord, so
                // the PolicyPimProfile block below is always taken.
                _PolicyPimProfileSpecified = true;
            }
        }
        /// <summary><para type="description">Unique identifier of this resource</para></summary>
        [Parameter(Mandatory = false)]
        public System.String Id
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
        /// <summary><para type="description">Opaque identifiers meaningful to the API user</para></summary>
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
                // Stores the caller's list reference as bound; later changes to that list by the
                // caller are not guarded against here.
                _TagsSpecified = true;
            }
        }
        /// <summary>
        /// No help text is given for MarkedForDelete; it follows the same flag rule as the other
        /// parameters.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean MarkedForDelete
        {
            get
            {
                return _MarkedForDelete;
            }
            set
            {
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }
        #endregion
        #region InitializeChildPolicyPimProfile Methods
        /// <summary>
        /// Constructs the output object anew on each call, so nothing from an earlier record's
        /// object carries over, although the parameter fields and flags do.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Shown only when debug output is enabled, for example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyPimProfile");
            var StructValue = new EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyPimProfile();
            // Only flagged parameters are assigned; the rest stay as the model's constructor set
            // them.
            if (_DescriptionSpecified)
            {
                StructValue.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                StructValue.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                StructValue.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                StructValue.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                StructValue.Self = Self;
            }
            if (_RevisionSpecified)
            {
                StructValue.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                StructValue.DisplayName = DisplayName;
            }
            if (_PolicyPimProfileSpecified)
            {
                StructValue.PolicyPimProfile = PolicyPimProfile;
            }
            if (_IdSpecified)
            {
                StructValue.Id = Id;
            }
            if (_TagsSpecified)
            {
                StructValue.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                StructValue.MarkedForDelete = MarkedForDelete;
            }
            // Validation runs after every flagged property is in place, so it checks the caller's
            // final values rather than an empty object.
            var errors = StructValue.Validate();
            if (errors != null && errors.Any())
            {
                foreach (var err in errors)
                {
                    // One ErrorRecord per validation result, wrapped in an ArgumentException with
                    // that result's message and categorised as InvalidArgument.
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, err));
                }
                // The bare ArgumentException stops the command after all individual errors have
                // been reported; without it the invalid object would fall through to WriteObject.
                throw new ArgumentException();
            }
            // Reached only when validation found nothing, and writes exactly one object.
            WriteObject(StructValue);
        }
        #endregion
    }
}
