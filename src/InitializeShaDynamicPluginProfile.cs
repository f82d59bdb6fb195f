namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Collections.Generic;


    /// <summary>
    /// Generically defined dynamic plugin object that carries runtime configuration to the third-party agent
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ShaDynamicPluginProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaDynamicPluginProfile))]
    public class InitializeShaDynamicPluginProfile : PSCmdlet
    {
        /// <summary>
        /// <para type="description">Defaults to ID if not set</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }

            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// <para type="description">Runtime config for diagnosis</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Config
        {
            // Mandatory, so PowerShell prompts for or rejects a missing Config before
            // ProcessRecord runs.
            get { return this._Config; }

            set
            {
                this._Config = value;
                this._ConfigSpecified = true;
            }
        }
        private string _Config;
        /// <summary>
        /// Tracks whether Config was bound, separately from its value.
        /// </summary>
        private bool _ConfigSpecified;

        /// <summary>
        /// <para type="description">The server will populate this when Link header is set in response</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return this._Self; }

            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// <para type="description">Policy path to the policy construct that this Profile should be applied to. If policy path corresponds to a Group then authoring policy must recognize Group path as source and/or destination and any Policy construct associated with it will be automatically covered. Currently, only Groups of IPSet are supported. If this group contains multiple IPSet's then the union of all IPSet members will be taken to form the group. Only referenced IPSet members are applied. If not set, the profile will be applied on entire domain. Note that the entire structure including 'resource_type' has to be saved except for optionally 'applied_to_group_paths'.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string AppliedToGroupPath
        {
            get { return this._AppliedToGroupPath; }

            set
            {
                this._AppliedToGroupPath = value;
                this._AppliedToGroupPathSpecified = true;
            }
        }
        private string _AppliedToGroupPath;
        private bool _AppliedToGroupPathSpecified;

        /// <summary>
        /// <para type="description">Defaults to ID if not set</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return this._DisplayName; }

            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// <para type="description">Array of children nodes</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return this._Children; }

            set
            {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return this._Tags; }

            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// <para type="description">Absolute path of the dynamic plugin</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string PluginPath
        {
            // Mandatory like Config, so PowerShell's binder enforces its presence, not the model.
            get { return this._PluginPath; }

            set
            {
                this._PluginPath = value;
                this._PluginPathSpecified = true;
            }
        }
        private string _PluginPath;
        private bool _PluginPathSpecified;

        /// <summary>
        /// <para type="description">Flag to indicate whether the plugin is enabled</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public bool Enabled
        {
            // A bool parameter defaults to false, so without the flag below an explicit false
            // looks the same as an unbound value.
            get { return this._Enabled; }

            set
            {
                this._Enabled = value;
                this._EnabledSpecified = true;
            }
        }
        private bool _Enabled;
        /// <summary>
        /// True only when Enabled went through the setter, which covers an explicit false.
        /// </summary>
        private bool _EnabledSpecified;

        /// <summary>
        /// <para type="description">ShaDynamicPluginProfile</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return this._ResourceType; }

            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">Indicates current revision number of the object as seen by NSX-T API server. This attribute is used for resource concurrency control as described in Developer's Guide.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return this._Revision; }

            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// <para type="description">True if this applies to unified appliance, unset if not</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool AppliedToUa
        {
            // Optional bool, so the flag below is the only way to tell unset from false.
            get { return this._AppliedToUa; }

            set
            {
                this._AppliedToUa = value;
                this._AppliedToUaSpecified = true;
            }
        }
        private bool _AppliedToUa;
        /// <summary>
        /// Lets an explicit AppliedToUa false be told apart from the parameter being left out.
        /// </summary>
        private bool _AppliedToUaSpecified;

        /// <summary>
        /// <para type="description">Must be unique. This ID will be used to identify this cluster when the cluster URI gets referenced elsewhere</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return this._Id; }

            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;


        protected override void ProcessRecord()
        {
            // Written to the Debug stream only, and it names the model type being built.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaDynamicPluginProfile");

            // A fresh model is built for each pipeline record.
            EvteTo.Bindings.Nsx.Policy.Model.ShaDynamicPluginProfile _Def = new EvteTo.Bindings.Nsx.Policy.Model.ShaDynamicPluginProfile();
            if (this._DescriptionSpecified)
            {
                _Def.Description = this.Description;
            }
            if (this._ConfigSpecified)
            {
                _Def.Config = this.Config;
            }
            if (this._SelfSpecified)
            {
                _Def.Self = this.Self;
            }
            if (this._AppliedToGroupPathSpecified)
            {
                _Def.AppliedToGroupPath = this.AppliedToGroupPath;
            }
            if (this._DisplayNameSpecified)
            {
                _Def.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified)
            {
                _Def.Children = this.Children;
            }
            if (this._TagsSpecified)
            {
                _Def.Tags = this.Tags;
            }
            if (this._PluginPathSpecified)
            {
                _Def.PluginPath = this.PluginPath;
            }
            if (this._EnabledSpecified)
            {
                _Def.Enabled = this.Enabled;
            }
            if (this._ResourceTypeSpecified)
            {
                _Def.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified)
            {
                _Def.Revision = this.Revision;
            }
            if (this._AppliedToUaSpecified)
            {
                _Def.AppliedToUa = this.AppliedToUa;
            }
            if (this._IdSpecified)
            {
                _Def.Id = this.Id;
            }

            // Validation decides whether the model is written; the parameter binder checks only
            // presence.
            var _Results = _Def.Validate();
            // Null and empty results are both treated as a passing validation.
            if (_Results != null && _Results.Any())
            {
                // Each message becomes its own InvalidArgument error record, so all failures are
                // listed together.
                foreach (var result in _Results)
                {
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Terminates the command after the errors have been reported, so no object reaches
                // the pipeline.
                throw new System.ArgumentException();
            }

            // Output only after validation has found nothing.
            this.WriteObject(_Def);
        }
    }
}
