namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Initialize a new instance of the <see cref="ChildGatewayPolicy"/> model data object.
    /// </summary>
    [OutputType(typeof(ChildGatewayPolicy))]
    [Cmdlet(VerbsData.Initialize, "ChildGatewayPolicy", ConfirmImpact = ConfirmImpact.None)]
    public class InitializeChildGatewayPolicy : PSCmdlet
    {
        #region Data Members

        /// <summary>
        /// Described data for an entity.
        /// </summary>
        private string _Description;
        /// <summary>
        /// Each Specified flag records that PowerShell bound the matching parameter, so an explicit
        /// empty string, false, 0 or null can be told apart from a parameter that was never given.
        /// </summary>
        private bool _DescriptionSpecified;

        /// <summary>
        /// This marks the child resource so that if it is part of a brownfield
        /// realization and there is a conflict at the time of forced override,
        /// this value of this realized resource is preferred for the field being
        /// marked. This property takes effect only when the 'force' query
        /// parameter is set to true. Otherwise, this property has no effect.
        /// </summary>
        private bool _MarkForOverride;
        /// <summary>
        /// A bool defaults to false, so this flag is the only sign that -MarkForOverride:$false was
        /// passed explicitly.
        /// </summary>
        private bool _MarkForOverrideSpecified;

        /// <summary>
        /// For some cases, request arguments must be specified in the API
        /// request query params. One example would be API to purge configuration.
        /// The concept is similar to request_headers property.
        /// </summary>
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        /// <summary>
        /// This identifies the type of resource in the Ngage object model. This
        /// value is used to unambiguously identify the type of an object when
        /// needed.
        /// </summary>
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Link with optional relation to reference a nested collection of resources.
        /// </summary>
        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// Perform attribute based decision to determine if this policy mode is
        /// top-down, or gateway specific.
        /// </summary>
        private GatewayPolicy _GatewayPolicy;
        private bool _GatewayPolicySpecified;

        /// <summary>
        /// The _revision property describes the current revision of the
        /// resource.  To prevent clients from overwriting each other's changes,
        /// PUT operations must include the current _revision of the resource,
        /// which clients should obtain by issuing a GET operation. If the
        /// _revision provided in a PUT request is missing or stale, the
        /// operation will be rejected.
        /// </summary>
        private int _Revision;
        /// <summary>
        /// Revision defaults to 0, so an explicit 0 can only be detected through this flag.
        /// </summary>
        private bool _RevisionSpecified;

        /// <summary>
        /// Defines a name for an entity, which may be different from its
        /// identifier. Display names need not be unique, but are expected to be
        /// human-readable.  A client may set the display name property when creating
        /// an object; if this property is not specified, its value will be
        /// defaulted to the identifier of the object.
        /// </summary>
        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// Unique identifier for an entity, which may be different from its display
        /// name. Identifiers may not be changed once an entity is created.
        /// </summary>
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// Opaque identifiers meaningful to the API user. The value of each tag is
        /// opaque to NSX; however it will be preserved and may be returned in API
        /// responses and NSX UI when requested. There can be a maximum of 30 tags
        /// per resource. Tag length is limited to 50 characters.
        /// </summary>
        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// This flag is set by client and is interpreted by server.  If it is set
        /// by server, it represents the intended behaviour. For objects with 'value
        /// set to true, deletion is successful if the object could be deleted
        /// immediately, or if it has been successfully asynchronously deleted.
        /// Otherwise, a failure will be returned. If no force delete parameter is
        /// specified, mark_for_delete as false is the default behavior. For objects
        /// with 'value' set to false, deletion is successful if the object could be
        /// deleted immediately or after some time after most of resource cleanup is
        /// done. Otherwise, a failure will be returned.
        /// </summary>
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        #endregion


        #region Properties

        /// <summary>
        /// Described data for an entity.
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

        /// <summary>
        /// This marks the child resource so that if it is part of a brownfield
        /// realization and there is a conflict at the time of forced override,
        /// this value of this realized resource is preferred for the field being
        /// marked. This property takes effect only when the 'force' query
        /// parameter is set to true. Otherwise, this property has no effect.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get
            {
                return _MarkForOverride;
            }
            set
            {
                _MarkForOverride = value;
                _MarkForOverrideSpecified = true;
            }
        }

        /// <summary>
        /// For some cases, request arguments must be specified in the API
        /// request query params. One example would be API to purge configuration.
        /// The concept is similar to request_headers property.
        /// </summary>
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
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

        /// <summary>
        /// This identifies the type of resource in the Ngage object model. This
        /// value is used to unambiguously identify the type of an object when
        /// needed.
        /// </summary>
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

        /// <summary>
        /// Link with optional relation to reference a nested collection of resources.
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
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

        /// <summary>
        /// Perform attribute based decision to determine if this policy mode is
        /// top-down, or gateway specific.
        /// </summary>
        [Parameter(Mandatory = true)]
        public GatewayPolicy GatewayPolicy
        {
            // Mandatory, so PowerShell prompts for this value or fails binding before
            // ProcessRecord runs.
            get
            {
                return _GatewayPolicy;
            }
            set
            {
                _GatewayPolicy = value;
                _GatewayPolicySpecified = true;
            }
        }

        /// <summary>
        /// The _revision property describes the current revision of the
        /// resource.  To prevent clients from overwriting each other's changes,
        /// PUT operations must include the current _revision of the resource,
        /// which clients should obtain by issuing a GET operation. If the
        /// _revision provided in a PUT request is missing or stale, the
        /// operation will be rejected.
        /// </summary>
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

        /// <summary>
        /// Defines a name for an entity, which may be different from its
        /// identifier. Display names need not be unique, but are expected to be
        /// human-readable.  A client may set the display name property when creating
        /// an object; if this property is not specified, its value will be
        /// defaulted to the identifier of the object.
        /// </summary>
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

        /// <summary>
        /// Unique identifier for an entity, which may be different from its display
        /// name. Identifiers may not be changed once an entity is created.
        /// </summary>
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
        /// Opaque identifiers meaningful to the API user. The value of each tag is
        /// opaque to NSX; however it will be preserved and may be returned in API
        /// responses and NSX UI when requested. There can be a maximum of 30 tags
        /// per resource. Tag length is limited to 50 characters.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags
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
        /// This flag is set by client and is interpreted by server.  If it is set
        /// by server, it represents the intended behaviour. For objects with 'value
        /// set to true, deletion is successful if the object could be deleted
        /// immediately, or if it has been successfully asynchronously deleted.
        /// Otherwise, a failure will be returned. If no force delete parameter is
        /// specified, mark_for_delete as false is the default behavior. For objects
        /// with 'value' set to false, deletion is successful if the object could be
        /// deleted immediately or after some time after most of resource cleanup is
        /// done. Otherwise, a failure will be returned.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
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


        #region Cmdlet Overrides

        /// <summary>
        /// Runs once per pipeline input record, and every call builds a fresh object, so no state
        /// carries over between records.
        /// </summary>
        protected override void ProcessRecord() 
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildGatewayPolicy");
            var resultObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildGatewayPolicy();
            if (_DescriptionSpecified)
            {
                resultObject.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                resultObject.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                resultObject.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                resultObject.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                resultObject.Self = Self;
            }
            if (_GatewayPolicySpecified)
            {
                resultObject.GatewayPolicy = GatewayPolicy;
            }
            if (_RevisionSpecified)
            {
                resultObject.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                resultObject.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                resultObject.Id = Id;
            }
            if (_TagsSpecified)
            {
                resultObject.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                resultObject.MarkedForDelete = MarkedForDelete;
            }

            // A null result and an empty result both count as valid and lead straight to output.
            var validationResults = resultObject.Validate();
            if (validationResults != null && validationResults.Any())
            {
                // Every failure is written as its own non-terminating error before the throw, so
                // the caller sees all problems rather than only the first.
                foreach (var result in validationResults)
                {
                    WriteError(new ErrorRecord(
                        new System.ArgumentException(result.ErrorMessage),
                        string.Empty,
                        ErrorCategory.InvalidArgument,
                        result));
                }

                // Throwing here stops the record with a terminating error, so an object that
                // failed validation is never written to the pipeline.
                throw new System.ArgumentException();
            }

            // Reached only when validation found nothing.
            WriteObject(resultObject);
        }

        #endregion
    }
}
