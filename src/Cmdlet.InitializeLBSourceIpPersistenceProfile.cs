/*
 * Builds an LBSourceIpPersistenceProfile model from twelve optional parameters covering identity,
 * metadata, children, tags and persistence behavior, then validates it and writes it to the
 * pipeline. Each property pairs a backing field with a Specified flag that its setter raises.
 * ProcessRecord copies only flagged values, one block per property, so the model keeps its own
 * defaults for anything the caller omitted. Nothing is mandatory, so a bare call yields a profile
 * holding only defaults, which still has to pass Validate. Validation failures are written as
 * individual errors and then end the command with an exception.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using Model = EvteTo.Bindings.Nsx.Policy.Model;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;

    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>Initialize an object of class type LBSourceIpPersistenceProfile</summary>
    [Cmdlet(VerbsData.Initialize, "LBSourceIpPersistenceProfile")]
    [OutputType(typeof(Model.LBSourceIpPersistenceProfile))]
    public partial class InitializeLBSourceIpPersistenceProfile : PSCmdlet {

        #region Private instance fields.

        private System.String _Description;
		private System.Boolean _DescriptionSpecified;
        /// <summary>Description of this resource</summary>
        [Parameter(Mandatory = false)]
        public System.String Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        private System.Boolean _HaPersistenceMirroringEnabled;
		/// <summary>
		/// Booleans default to false, so this flag separates an omitted parameter from an explicit
		/// -HaPersistenceMirroringEnabled $false. Only the explicit value is copied onto the model.
		/// </summary>
		private System.Boolean _HaPersistenceMirroringEnabledSpecified;
        /// <summary>This property specfies whether to enable mirroring of the persistence across HA pair</summary>
        [Parameter(Mandatory = false)]
        public System.Boolean HaPersistenceMirroringEnabled {
            get {
                return _HaPersistenceMirroringEnabled;
            }
            set {
                _HaPersistenceMirroringEnabled = value;
                _HaPersistenceMirroringEnabledSpecified = true;
            }
        }

        private Model.SelfResourceLink _Self;
		private System.Boolean _SelfSpecified;
        /// <summary>Link to this resource</summary>
        [Parameter(Mandatory = false)]
        public Model.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        private Model.LBSourceIpPersistenceProfile.PurgeEnum _Purge;
		/// <summary>
		/// An enum field always holds some value, so the flag decides whether Purge is sent at all,
		/// rather than the enum's zero value being assumed.
		/// </summary>
		private System.Boolean _PurgeSpecified;
        /// <summary>When persistence is cleared, this property specifies whether the connections that are using the persistence profile should be reset</summary>
        [Parameter(Mandatory = false)]
        public Model.LBSourceIpPersistenceProfile.PurgeEnum Purge {
            get {
                return _Purge;
            }
            set {
                _Purge = value;
                _PurgeSpecified = true;
            }
        }

        private System.String _DisplayName;
		private System.Boolean _DisplayNameSpecified;
        /// <summary>Defaults to ID if not set</summary>
        [Parameter(Mandatory = false)]
        public System.String DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        private List<Model.ChildPolicyConfigResource> _Children;
		private System.Boolean _ChildrenSpecified;
        /// <summary>The list of immediate children for this resource if any</summary>
        [Parameter(Mandatory = false)]
        public List<Model.ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        private List<Model.Tag> _Tags;
		private System.Boolean _TagsSpecified;
        /// <summary>Opaque identifiers meaningful to the API user</summary>
        [Parameter(Mandatory = false)]
        public List<Model.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        private System.Int64 _Timeout;
		/// <summary>
		/// An explicit -Timeout 0 sets the flag and copies 0, while leaving the parameter off
		/// copies nothing. The cmdlet applies no range check of its own.
		/// </summary>
		private System.Boolean _TimeoutSpecified;
        /// <summary>The duration to save the source IP and distribute to active-active peers of a virtual server</summary>
        [Parameter(Mandatory = false)]
        public System.Int64 Timeout {
            get {
                return _Timeout;
            }
            set {
                _Timeout = value;
                _TimeoutSpecified = true;
            }
        }

        private System.String _ResourceType;
		/// <summary>
		/// Unlike ResourceType in the statistics and status cmdlets, this parameter is not
		/// mandatory. When it is omitted, the model's ResourceType stays whatever its constructor
		/// set.
		/// </summary>
		private System.Boolean _ResourceTypeSpecified;
        /// <summary>To specify a source IP persistence profile, set to LBSourceIpPersistenceProfile</summary>
        [Parameter(Mandatory = false)]
        public System.String ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private System.Int32 _Revision;
		/// <summary>
		/// Revision is an Int32, unlike the Int64 fields. A value such as 3 is copied verbatim, and
		/// 0 can be told apart from omission only through this flag.
		/// </summary>
		private System.Boolean _RevisionSpecified;
        /// <summary>Revision of this resource</summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        private System.String _Id;
		/// <summary>
		/// The Id is passed straight to the model when bound. Because the parameter is optional,
		/// binding accepts an empty string here, so Validate alone decides whether the value is
		/// acceptable.
		/// </summary>
		private System.Boolean _IdSpecified;
        /// <summary>Unique identifier of this resource. The id is immutable. The content of this field will be assigned as id and will be immutable as well.</summary>
        [Parameter(Mandatory = false)]
        public System.String Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        private System.Boolean _PersistenceShared;
		/// <summary>
		/// Like the other Boolean flags, this one lets $false be sent on purpose, while an omitted
		/// parameter leaves the model untouched.
		/// </summary>
		private System.Boolean _PersistenceSharedSpecified;
        /// <summary>Flag to determine whether the persistence entries will be available on all load balancer nodes on which this LB Service is placed</summary>
        [Parameter(Mandatory = false)]
        public System.Boolean PersistenceShared {
            get {
                return _PersistenceShared;
            }
            set {
                _PersistenceShared = value;
                _PersistenceSharedSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Processing Methods

        protected override void ProcessRecord() {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBSourceIpPersistenceProfile");
            var createdObject = new Model.LBSourceIpPersistenceProfile();
            // The copy blocks are independent, and each reads only its own flag. Adding a property
            // therefore means adding a field, a flag, a setter and a block in the same shape.
            if (_DescriptionSpecified)
            {
                createdObject.Description = Description;
            }
            if (_HaPersistenceMirroringEnabledSpecified)
            {
                createdObject.HaPersistenceMirroringEnabled = HaPersistenceMirroringEnabled;
            }
            if (_SelfSpecified)
            {
                createdObject.Self = Self;
            }
            if (_PurgeSpecified)
            {
                createdObject.Purge = Purge;
            }
            if (_DisplayNameSpecified)
            {
                createdObject.DisplayName = DisplayName;
            }
            // The Children and Tags lists are assigned as bound, and their elements are not
            // inspected here. Null entries or duplicates in a list reach Validate unchanged.
            if (_ChildrenSpecified)
            {
                createdObject.Children = Children;
            }
            if (_TagsSpecified)
            {
                createdObject.Tags = Tags;
            }
            if (_TimeoutSpecified)
            {
                createdObject.Timeout = Timeout;
            }
            if (_ResourceTypeSpecified)
            {
                createdObject.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                createdObject.Revision = Revision;
            }
            if (_IdSpecified)
            {
                createdObject.Id = Id;
            }
            if (_PersistenceSharedSpecified)
            {
                createdObject.PersistenceShared = PersistenceShared;
            }

            // Validation runs once, after all twelve copy blocks, so its results describe the
            // complete object rather than a partially filled one.
            IEnumerable<IValidationResult> validationResult = createdObject.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var result in validationResult)
                {
                    // Each result is reported separately as InvalidArgument, with the result
                    // itself as the target object, so callers can inspect which rule failed.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, result));
                }
                // This exception has no message and ends the command after all errors are written.
                // No profile reaches the pipeline in that case.
                throw new ArgumentException();
            }

            // output the modified object
            WriteObject(createdObject);
        }

        #endregion
    }
}
