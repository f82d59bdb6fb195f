/*
 * Defines a PowerShell cmdlet that assembles an EvpnEncapConfig model from optional parameters and
 * emits it. Every parameter setter records, in a paired flag, that a value was supplied.
 * ProcessRecord uses those flags to decide which properties of a new model to assign, so
 * unspecified ones stay at the model's defaults. The model's own Validate call decides the
 * outcome. Results are reported as errors followed by a terminating exception, and only a
 * result-free model is written out.
 */
using System.Management.Automation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>Initializer for EvpnEncapConfig</summary>
    [Cmdlet(VerbsData.Initialize, "EvpnEncapConfig",  ConfirmImpact =  ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.EvpnEncapConfig))]
    public class InitializeEvpnEncapConfig : PSCmdlet
    {
        /// <summary>
        /// The field/flag pair keeps "not supplied" distinct from "supplied as null or empty". The
        /// copy step in ProcessRecord relies on that distinction.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>description</summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }
            // Raising the flag inside the setter means any binding path, including splatting or
            // assignment from script, marks the value as supplied.
            set { this._Description = value; this._DescriptionSpecified = true; }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>self</summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return this._Self; }
            set { this._Self = value; this._SelfSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>display_name</summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return this._DisplayName; }
            set { this._DisplayName = value; this._DisplayNameSpecified = true; }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>children</summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return this._Children; }
            set { this._Children = value; this._ChildrenSpecified = true; }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>tags</summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return this._Tags; }
            set { this._Tags = value; this._TagsSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>resource_type</summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return this._ResourceType; }
            set { this._ResourceType = value; this._ResourceTypeSpecified = true; }
        }

        /// <summary>
        /// Plain string passed through unchanged. This class checks no path format; any such rule
        /// would surface only as a Validate result.
        /// </summary>
        private string _EvpnTenantConfigPath;
        private bool _EvpnTenantConfigPathSpecified;
        /// <summary>evpn_tenant_config_path</summary>
        [Parameter(Mandatory = false)]
        public string EvpnTenantConfigPath
        {
            get { return this._EvpnTenantConfigPath; }
            set { this._EvpnTenantConfigPath = value; this._EvpnTenantConfigPathSpecified = true; }
        }

        /// <summary>
        /// An int cannot be null, so the flag is the only record of whether a revision was given.
        /// Example: without -Revision, both this field and the flag stay at their defaults and the
        /// model keeps its own revision.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>_revision</summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return this._Revision; }
            set { this._Revision = value; this._RevisionSpecified = true; }
        }

        /// <summary>
        /// Optional in this cmdlet. The tenant-config initializer declares a parameter of the same
        /// name as mandatory.
        /// </summary>
        private string _VniPoolPath;
        private bool _VniPoolPathSpecified;
        /// <summary>vni_pool_path</summary>
        [Parameter(Mandatory = false)]
        public string VniPoolPath
        {
            get { return this._VniPoolPath; }
            set { this._VniPoolPath = value; this._VniPoolPathSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;
        /// <summary>id</summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return this._Id; }
            set { this._Id = value; this._IdSpecified = true; }
        }

        /// <summary>
        /// Builds, fills, validates and emits one model per invocation. No state is kept between
        /// records beyond the bound parameter fields.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.EvpnEncapConfig");
            // The model is created fresh each time, so an earlier emitted object is never modified
            // by a later record.
            EvteTo.Bindings.Nsx.Policy.Model.EvpnEncapConfig value = new EvteTo.Bindings.Nsx.Policy.Model.EvpnEncapConfig();
            // Only supplied parameters are copied. A property the caller left out is never
            // overwritten with this cmdlet's field default.
            if (this._DescriptionSpecified)
            {
                value.Description = this.Description;
            }
            if (this._SelfSpecified)
            {
                value.Self = this.Self;
            }
            if (this._DisplayNameSpecified)
            {
                value.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified)
            {
                value.Children = this.Children;
            }
            if (this._TagsSpecified)
            {
                value.Tags = this.Tags;
            }
            if (this._ResourceTypeSpecified)
            {
                value.ResourceType = this.ResourceType;
            }
            if (this._EvpnTenantConfigPathSpecified)
            {
                value.EvpnTenantConfigPath = this.EvpnTenantConfigPath;
            }
            if (this._RevisionSpecified)
            {
                value.Revision = this.Revision;
            }
            if (this._VniPoolPathSpecified)
            {
                value.VniPoolPath = this.VniPoolPath;
            }
            if (this._IdSpecified)
            {
                value.Id = this.Id;
            }

            // Validate sees the model exactly as populated above, including any properties left at
            // their constructor values.
            IEnumerable<IValidationResult> results = value.Validate();
            // The null check lets a Validate that returns nothing count as success.
            if (results != null && results.Any())
            {
                foreach (IValidationResult result in results)
                {
                    // Each result's message is wrapped in its own ArgumentException and reported
                    // with the result as target object, so every problem is listed.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Thrown after all errors are written. This ends the command without output, and
                // its empty message adds no further detail.
                throw new ArgumentException();
            }

            // Reached only when validation produced no results.
            WriteObject(value);
        }
    }
}
