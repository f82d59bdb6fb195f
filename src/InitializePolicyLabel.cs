using System;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Label is a construct which has a name and a set of refs which reference
    /// NS Resources of different types, mainly Groups and Services. Allows users to
    /// define a main label with other labels and leaf resources as part of refs.
    /// The cycles are not allowed.
    /// </summary>
    [Cmdlet("Initialize", "PolicyLabel", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyLabel))]
    public class InitializePolicyLabel : PSCmdlet
    {
        /// <summary>
        /// Gets or sets the Description property.
        /// corresponds to the "description" property of the schema.
        /// Description of this resource
        /// 
        /// For (Path) Type: string
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            // The flag records that Description was bound, even if it was bound as null.
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// Gets or sets the Refs property.
        /// corresponds to the "refs" property of the schema.
        /// References to Other Resources
        /// 
        /// For (Path) Type: List&lt;string&gt;
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> Refs
        {
            get { return _Refs; }
            // The caller's list reference is kept as given, and an empty list still counts as
            // specified.
            set { _Refs = value; _RefsSpecified = true; }
        }
        private System.Collections.Generic.List<string> _Refs;
        private bool _RefsSpecified;
        /// <summary>
        /// Gets or sets the Self property.
        /// corresponds to the "_self" property of the schema.
        /// Link to this resource
        /// 
        /// For (Path) Type: SelfResourceLink
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            // The flag is set even for a null link, so an explicit null stays separate from an
            // omitted one.
            set { _Self = value; _SelfSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// Gets or sets the DisplayName property.
        /// corresponds to the "display_name" property of the schema.
        /// Defaults to ID if not set
        /// 
        /// For (Path) Type: string
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            // DisplayName is described as defaulting to the ID, but nothing here fills it in.
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// Gets or sets the Children property.
        /// corresponds to the "children" property of the schema.
        /// For (Path) Type: List&lt;ChildPolicyConfigResource&gt;
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            // A bound empty Children list sets the flag just like a populated one.
            set { _Children = value; _ChildrenSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>
        /// Gets or sets the Tags property.
        /// corresponds to the "tags" property of the schema.
        /// Opaque identifiers meaningful to the API user
        /// 
        /// For (Path) Type: List&lt;Tag&gt;
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            // The caller's Tags list reference is kept as given.
            set { _Tags = value; _TagsSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Gets or sets the ResourceType property.
        /// corresponds to the "resource_type" property of the schema.
        /// Type of resource intent
        /// 
        /// For (Path) Type: string
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            // The flag is set whenever ResourceType is bound, including when it is bound as null.
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Gets or sets the Type property.
        /// corresponds to the "type" property of the schema.
        /// Gets label type.
        /// 
        /// For (Path) Type: string
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Type
        {
            get { return _Type; }
            // Type is mandatory, so PowerShell has bound it, and set this flag, before
            // ProcessRecord runs.
            set { _Type = value; _TypeSpecified = true; }
        }
        private string _Type;
        private bool _TypeSpecified;
        /// <summary>
        /// Gets or sets the Revision property.
        /// corresponds to the "_revision" property of the schema.
        /// Server-calculated checksum for concurrency control. It changes every time
        /// the resource is changed/updated and if the check-revision property for the
        /// update operation is explicitly set to true or left unset and the supplied
        /// revision value mismatches with the server, the update operation is rejected
        /// to prevent reverting of the resource to prior states that the client has not
        /// seen
        /// 
        /// For (Path) Type: int
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            // An unbound Revision reads as 0, and only this flag tells it apart from an explicit
            // 0.
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Gets or sets the Id property.
        /// corresponds to the "id" property of the schema.
        /// Unique identifier of this resource
        /// 
        /// For (Path) Type: string
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// <para type="synopsis">Cmdlet to initialize PolicyLabel.</para>
        /// <para type="description">Cmdlet to initialize PolicyLabel.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyLabel");
EvteTo.Bindings.Nsx.Policy.Model.PolicyLabel Data = new EvteTo.Bindings.Nsx.Policy.Model.PolicyLabel();
if (_DescriptionSpecified)
{
    Data.Description = Description;
}
if (_RefsSpecified)
{
    Data.Refs = Refs;
}
if (_SelfSpecified)
{
    Data.Self = Self;
}
if (_DisplayNameSpecified)
{
    Data.DisplayName = DisplayName;
}
if (_ChildrenSpecified)
{
    Data.Children = Children;
}
if (_TagsSpecified)
{
    Data.Tags = Tags;
}
if (_ResourceTypeSpecified)
{
    Data.ResourceType = ResourceType;
}
if (_TypeSpecified)
{
    Data.Type = Type;
}
if (_RevisionSpecified)
{
    Data.Revision = Revision;
}
if (_IdSpecified)
{
    Data.Id = Id;
}
var ValidationResult = Data.Validate();
// A null result and an empty result are both treated as success.
if (ValidationResult != null && ValidationResult.Any())
{
    foreach (var validationError in ValidationResult)
    {
        // Each error goes out as a non-terminating record tagged InvalidArgument, carrying the
        // validation error as its target.
        WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
    }
    // Reaching here means at least one error was written, and the throw keeps the invalid label
    // out of the pipeline.
    throw new System.ArgumentException();
}

// The object is written only when validation returned nothing.
WriteObject(Data);

        }
    }
}
