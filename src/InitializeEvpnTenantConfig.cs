/*
 * Defines a PowerShell cmdlet that produces an EvpnTenantConfig model. Three of its parameters are
 * mandatory: a transport zone path, a list of VLAN/VNI range pairs and a VNI pool path; the rest
 * are optional. Setters raise per-parameter flags, and ProcessRecord copies only flagged values
 * into a new model. The model validates itself; results are written as errors followed by a
 * terminating exception, otherwise the object is emitted.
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
    /// <summary>Initializer for EvpnTenantConfig</summary>
    [Cmdlet(VerbsData.Initialize, "EvpnTenantConfig",  ConfirmImpact =  ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.EvpnTenantConfig))]
    public class InitializeEvpnTenantConfig : PSCmdlet
    {
        /// <summary>
        /// Backing field and flag. The flag marks the parameter as supplied, so ProcessRecord can
        /// skip optional values the caller never gave.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>description</summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }
            // The setter raises the flag on any assignment. The flag is never cleared within this
            // class.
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

        /// <summary>
        /// Mandatory: PowerShell's binder prompts for, or rejects, a missing value before
        /// ProcessRecord runs. The flag guarding this copy is therefore set whenever ProcessRecord
        /// executes.
        /// </summary>
        private string _TransportZonePath;
        private bool _TransportZonePathSpecified;
        /// <summary>transport_zone_path</summary>
        [Parameter(Mandatory = true)]
        public string TransportZonePath
        {
            get { return this._TransportZonePath; }
            set { this._TransportZonePath = value; this._TransportZonePathSpecified = true; }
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
        /// Mandatory list. By default the binder also rejects a null or empty collection for a
        /// mandatory parameter, so at least one range pair reaches the model.
        /// </summary>
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.VlanVniRangePair> _Mappings;
        private bool _MappingsSpecified;
        /// <summary>mapping_</summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.VlanVniRangePair> Mappings
        {
            get { return this._Mappings; }
            set { this._Mappings = value; this._MappingsSpecified = true; }
        }

        /// <summary>
        /// Mandatory string. By default the binder refuses null and empty strings, so a non-empty
        /// path is always copied. The encapsulation initializer takes a parameter of the same name
        /// as optional.
        /// </summary>
        private string _VniPoolPath;
        private bool _VniPoolPathSpecified;
        /// <summary>vni_pool_path</summary>
        [Parameter(Mandatory = true)]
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
        /// Runs once per record. It assigns supplied values, validates, and either reports errors
        /// and throws or emits the model.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.EvpnTenantConfig");
            // A fresh model per call keeps each emitted object independent of earlier records.
            EvteTo.Bindings.Nsx.Policy.Model.EvpnTenantConfig value = new EvteTo.Bindings.Nsx.Policy.Model.EvpnTenantConfig();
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
            // Mandatory parameters still go through the same flag check as the optional ones. The
            // check always passes for them because binding has already succeeded.
            if (this._TransportZonePathSpecified)
            {
                value.TransportZonePath = this.TransportZonePath;
            }
            if (this._ResourceTypeSpecified)
            {
                value.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified)
            {
                value.Revision = this.Revision;
            }
            // The list bound to the parameter is handed to the model's setter as is; its element
            // order and content are not inspected here.
            if (this._MappingsSpecified)
            {
                value.Mappings = this.Mappings;
            }
            if (this._VniPoolPathSpecified)
            {
                value.VniPoolPath = this.VniPoolPath;
            }
            if (this._IdSpecified)
            {
                value.Id = this.Id;
            }

            // Any result makes the command fail instead of emitting the object.
            IEnumerable<IValidationResult> results = value.Validate();
            // Treating null like an empty set means a Validate that returns nothing lets the
            // object through.
            if (results != null && results.Any())
            {
                foreach (IValidationResult result in results)
                {
                    // One ErrorRecord per result, each carrying the result's message and the
                    // result itself as target object, so all problems are reported together.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Terminates the command after the errors are written. The object below is then
                // not emitted.
                throw new ArgumentException();
            }

            // Written only for a model whose Validate produced no results.
            WriteObject(value);
        }
    }
}
