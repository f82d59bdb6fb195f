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
    /// Initializes a Tier1DeploymentMap schema object.
    /// </summary>
    /// <para type="description">Use this cmdlet to construct a Tier1DeploymentMap schema object.</para>
    /// <para type="description">Tier1 specific map of attributes per enforcement point.</para>
    /// <para type="description">The required parameters for this object are: </para>
    /// <para type="description">- EnforcementPoint </para>
    /// <example>
    ///   <code>PS C:\> $schema = Initialize-Tier1DeploymentMap -EnforcementPoint "default" -Description "Defines deployment map for Tier1 gateway for site1" -Self $TestSelfResourceLink -DisplayName "DM1" -Children @($ChildPolicyConfigResourceVar) -Tags @($TagVar) -ResourceType "Tier1DeploymentMap" -Revision 2 -Id "id1"</code>
    ///   <para>This command creates an schema object of type "Tier1DeploymentMap". The object is stored in the $schema variable.</para>
    /// </example>
    [Cmdlet(VerbsData.Initialize, "Tier1DeploymentMap", DefaultParameterSetName = "__AllParameterSets", 
        SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Tier1DeploymentMap))]
    public class InitializeTier1DeploymentMap : PSCmdlet
    {
        /// <summary>
        /// Each parameter is paired with a Specified flag that is set only by its setter during
        /// binding.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// EnforcementPoint is mandatory, so the command does not run without it.
        /// </summary>
        private string _EnforcementPoint;
        private bool _EnforcementPointSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// A caller can pass 0 deliberately for Revision. The flag records that the parameter was
        /// bound.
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
        /// <para type="description">Property Tier1DeploymentMap#enforcement_point </para>
        /// <para type="description">Path for policy enforcement point where this map is realized.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string EnforcementPoint { get => _EnforcementPoint; set { _EnforcementPoint = value; _EnforcementPointSpecified = true; } }

        /// <summary>
        /// <para type="description">Property PolicyConfigResource#display_name </para>
        /// <para type="description">Defaults to ID if not set</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName { get => _DisplayName; set { _DisplayName = value; _DisplayNameSpecified = true; } }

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
            // The debug message names the model type built here.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Tier1DeploymentMap");
            // A new object is created for each pipeline record.
            var ret = new EvteTo.Bindings.Nsx.Policy.Model.Tier1DeploymentMap();
            if (_DescriptionSpecified)
            {
                ret.Description = Description;
            }
            if (_SelfSpecified)
            {
                ret.Self = Self;
            }
            if (_EnforcementPointSpecified)
            {
                ret.EnforcementPoint = EnforcementPoint;
            }
            if (_DisplayNameSpecified)
            {
                ret.DisplayName = DisplayName;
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
            // Null and empty validation results both count as success.
            if (validationResult != null && validationResult.Any())
            {
                foreach (var result in validationResult)
                {
                    // All failures are written as non-terminating records before the command
                    // stops, so the caller sees the full list.
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The throw makes the failure terminating, and no object is emitted.
                throw new System.ArgumentException();
            }
            // Only a validated object reaches the pipeline.
            WriteObject(ret);
        }
    }
}
