using System;
using System.Collections.Generic;
using System.Management.Automation;
using Newtonsoft.Json;
using System.Linq;
using System.Management.Automation.Runspaces;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation.Runspaces;
using System.Numerics;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initializes a Tier0SecurityFeatures schema object.
    /// </summary>
    /// <para type="description">Use this cmdlet to construct a Tier0SecurityFeatures schema object.</para>
    /// <para type="description">Security Feature for Tier0. </para>
    /// <para type="description">The required parameters for this object are: </para>
    /// <para type="description">- Features </para>
    /// <example>
    ///   <code>PS C:\> $schema = Initialize-Tier0SecurityFeatures -Features @($TestTier0SecurityFeature) -DisplayName "IdsConfig" -Description "Tier0 level IDS configuration" -Tags @($TestTag)</code>
    ///   <para>This command creates an schema object of type "Tier0SecurityFeatures". The object is stored in the $schema variable.</para>
    /// </example>
    [Cmdlet(VerbsData.Initialize, "Tier0SecurityFeatures", DefaultParameterSetName = "__AllParameterSets", 
        SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Tier0SecurityFeatures))]
    public class InitializeTier0SecurityFeatures : PSCmdlet
    {
        /// <summary>
        /// Every parameter here follows the same value-plus-Specified-flag pairing, so an omitted
        /// parameter can be told apart from an explicit null, empty string or zero.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// Features is the only mandatory parameter. PowerShell binding refuses to run the command
        /// without it, before ProcessRecord is reached.
        /// </summary>
        private List<Tier0SecurityFeature> _Features;
        private bool _FeaturesSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Revision is an int, so 0 is a value a caller can pass on purpose. _RevisionSpecified is
        /// the only way to tell that apart from an omitted parameter.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// <para type="description">Property PolicyConfigResource#description </para>
        /// <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description { get => _Description; set { _Description = value; _DescriptionSpecified = true; } }

        /// <summary>
        /// <para type="description">Property PolicyConfigResource#self </para>
        /// <para type="description">Link to this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self { get => _Self; set { _Self = value; _SelfSpecified = true; } }

        /// <summary>
        /// <para type="description">Property PolicyConfigResource#display_name </para>
        /// <para type="description">Defaults to ID if not set</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName { get => _DisplayName; set { _DisplayName = value; _DisplayNameSpecified = true; } }

        /// <summary>
        /// <para type="description">Property SecurityFeatures#features </para>
        /// <para type="description">Array of security feature supported for Tier0 </para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<Tier0SecurityFeature> Features { get => _Features; set { _Features = value; _FeaturesSpecified = true; } }

        /// <summary>
        /// <para type="description">Property PolicyConfigResource#children </para>
        /// <para type="description">If configured, this field sets direct expanded child objects,&#10;the type of object is determined by the resource_type property of child objects,&#10;otherwise the expand action can not be performed. All the type of child objects must be the same.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children { get => _Children; set { _Children = value; _ChildrenSpecified = true; } }

        /// <summary>
        /// <para type="description">Property PolicyConfigResource#tags </para>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags { get => _Tags; set { _Tags = value; _TagsSpecified = true; } }

        /// <summary>
        /// <para type="description">Property PolicyConfigResource#resource_type </para>
        /// <para type="description">The type of this resource.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType { get => _ResourceType; set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        /// <summary>
        /// <para type="description">Property PolicyConfigResource#_revision </para>
        /// <para type="description">The _revision property describes the current revision of the resource.&#10;To prevent clients from overwriting each other's changes, PUT operations&#10;must include the current _revision of the resource, which clients should&#10;obtain by issuing a GET operation. If the _revision provided in a PUT&#10;request is missing or stale, the operation will be rejected.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision { get => _Revision; set { _Revision = value; _RevisionSpecified = true; } }

        /// <summary>
        /// <para type="description">Property PolicyConfigResource#id </para>
        /// <para type="description">Unique ID for the resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id { get => _Id; set { _Id = value; _IdSpecified = true; } }

        /// <summary>
        /// <para type="description">Processes the object.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
            // The debug text names the fully qualified model type being built.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Tier0SecurityFeatures");
            // A fresh object is built for each ProcessRecord call, so objects written to the
            // pipeline never share state.
            var ret = new EvteTo.Bindings.Nsx.Policy.Model.Tier0SecurityFeatures();
            if (_DescriptionSpecified)
            {
                ret.Description = Description;
            }
            if (_SelfSpecified)
            {
                ret.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                ret.DisplayName = DisplayName;
            }
            if (_FeaturesSpecified)
            {
                ret.Features = Features;
            }
            if (_ChildrenSpecified)
            {
                ret.Children = Children;
            }
            if (_TagsSpecified)
            {
                ret.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                ret.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                ret.Revision = Revision;
            }
            if (_IdSpecified)
            {
                ret.Id = Id;
            }
            var validationResult = ret.Validate();
            // Null and empty both mean the object passed validation.
            if (validationResult != null && validationResult.Any())
            {
                foreach (var result in validationResult)
                {
                    // All validation failures are reported as separate non-terminating error
                    // records, each with category InvalidArgument and the failing result as its
                    // target.
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The bare ArgumentException makes the failure terminating once every message has
                // been written, so nothing is emitted for invalid input.
                throw new System.ArgumentException();
            }
            // This line is reached only after validation reported no errors.
            WriteObject(ret);
        }
    }
}
