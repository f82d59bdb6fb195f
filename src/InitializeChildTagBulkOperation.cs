using System;
using System.Linq;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">Initialize a new instance of <see cref="ChildTagBulkOperation" />.</para>
    /// <para type="description">Initialize a new instance of <see cref="ChildTagBulkOperation" />.</para>
    /// </summary>
    /// <example>
    /// <code>PS C:\> Initialize-ChildTagBulkOperation -TagBulkOperation &lt;EvteTo.Bindings.Nsx.Policy.Model.TagBulkOperation&gt; [&lt;CommonParameters&gt;]</code>
    /// </example>
    [Cmdlet(VerbsData.Initialize, "ChildTagBulkOperation", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildTagBulkOperation))]
    public class InitializeChildTagBulkOperation : PSCmdlet
    {


        #region Private Members

        #region Values

        /// <summary>
        /// Each value is paired with a Specified flag that its property setter raises. This lets a
        /// parameter the user bound be told apart from one left unset, even when the bound value
        /// equals the type default.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified = false;

        /// <summary>
        /// A bool cannot hold "absent", so the flag is the only record of whether -MarkForOverride
        /// was passed. Without it, false from an unbound parameter and an explicit false look the
        /// same.
        /// </summary>
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified = false;

        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified = false;

        private string _ResourceType;
        private bool _ResourceTypeSpecified = false;

        private SelfResourceLink _Self;
        private bool _SelfSpecified = false;

        /// <summary>
        /// An int gives the same ambiguity: 0 from an unbound parameter and an explicit -Revision 0
        /// can only be told apart by the flag.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified = false;

        /// <summary>
        /// This is the one mandatory parameter. PowerShell binds it, or prompts or fails, before
        /// ProcessRecord runs, so its flag is true whenever ProcessRecord executes.
        /// </summary>
        private TagBulkOperation _TagBulkOperation;
        private bool _TagBulkOperationSpecified = false;

        private string _DisplayName;
        private bool _DisplayNameSpecified = false;

        private string _Id;
        private bool _IdSpecified = false;

        private List<Tag> _Tags;
        private bool _TagsSpecified = false;

        /// <summary>
        /// Same reasoning as MarkForOverride: false here says nothing about whether
        /// -MarkedForDelete was given.
        /// </summary>
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified = false;
        #endregion

        #endregion

        #region Cmdlet Parameters

        #region Description
        /// <summary>
        /// <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
                // The flag is raised even for a null or empty string. It records that the
                // parameter was bound, not that it holds content.
                _DescriptionSpecified = true;
            }
        }
        #endregion

        #region MarkForOverride
        /// <summary>
        /// <para type="description">If true, the value set at local manager will be preferred over policy manager for all the fields in resource. If false, the value set at policy manager will be preferred. Default value is to prefer local manager value if this field is not present in the request.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get { return _MarkForOverride; }
            set
            {
                _MarkForOverride = value;
                _MarkForOverrideSpecified = true;
            }
        }
        #endregion

        #region RequestParameter
        /// <summary>
        /// <para type="description">Request parameters for resource create/update request</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
        {
            get { return _RequestParameter; }
            set
            {
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }
        #endregion

        #region ResourceType
        /// <summary>
        /// <para type="description">Subtype of ChildResourceReference</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        #endregion

        #region Self
        /// <summary>
        /// <para type="description">URI as self resource link relative to self path in RemoteResourceLink</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        #endregion

        #region Revision
        /// <summary>
        /// <para type="description">The _revision property describes the current revision of the resource. To prevent clients from overwriting each other's changes, PUT operations must include the current _revision of the resource, which clients should obtain by issuing a GET operation. If the _revision provided in a PUT request is missing or stale, the operation will be rejected.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        #endregion

        #region TagBulkOperation
        /// <summary>
        /// <para type="description">All the supported operations related to tag management.Currently operations supported are  ADD,REMOVES,SET and CLEAR.Operation ADD  will add given tags on the specified object.Operation REMOVE will remove given tags if there are any from specified object.Operation SET will set provided tags to the specified object removing tags which are set on object other than provided tags.Operation CLEAR will remove all tags from the specifid object.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public TagBulkOperation TagBulkOperation
        {
            get { return _TagBulkOperation; }
            set
            {
                // PowerShell rejects a null argument for a mandatory parameter unless null is
                // explicitly allowed, so this setter normally receives an object. The property
                // shares its name with its type, which C# allows.
                _TagBulkOperation = value;
                _TagBulkOperationSpecified = true;
            }
        }
        #endregion

        #region DisplayName
        /// <summary>
        /// <para type="description">Defaults to ID if not set</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        #endregion

        #region Id
        /// <summary>
        /// <para type="description">Unique identifier of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }
        #endregion

        #region Tags
        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return _Tags; }
            set
            {
                _Tags = value;
                // The list reference is stored as given, not copied. Later changes the caller
                // makes to that list show through this property. The tags here belong to the
                // wrapper and are kept apart from any tags inside the bulk operation.
                _TagsSpecified = true;
            }
        }
        #endregion

        #region MarkedForDelete
        /// <summary>
        /// <para type="description">Intent objects are not directly deleted from system when user sends a delete request. They are only marked for deletion. Objects which are marked for deletion are hidden from GET collection/GET individual object by default. Objects in this state cannot be modified in the system.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return _MarkedForDelete; }
            set
            {
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }
        #endregion

        #endregion

        #region Cmdlet

        /// <summary>
        /// <para type="synopsis">Cmdlet Definition</para>
        /// </summary>
        protected override void ProcessRecord()
        {

            // Written only when the debug preference is enabled, for example with -Debug; it has
            // no effect on the result.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildTagBulkOperation");
            var result = new ChildTagBulkOperation();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                result.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                result.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_TagBulkOperationSpecified)
            {
                result.TagBulkOperation = TagBulkOperation;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                result.MarkedForDelete = MarkedForDelete;
            }
            // A null return is treated the same as an empty one, meaning no errors.
            var results = result.Validate();
            if (null != results && results.Any())
            {
                // Every validation error is written before the command stops, so the user sees the
                // full list rather than only the first.
                foreach (var res in results)
                {
                    // The error record has an empty error id and uses the validation result itself
                    // as the target object, so callers can inspect it from the error stream.
                    WriteError(new ErrorRecord(new ArgumentException(res.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, res));
                }
                // Throwing after the errors ends the command as a terminating error. Nothing
                // reaches the pipeline for an object that failed validation.
                throw new ArgumentException();
            }
            // Reached only when validation returned null or no results. Exactly one object is
            // written per ProcessRecord call.
            WriteObject(result);
        }
        #endregion Cmdlet Definition

    }

}
