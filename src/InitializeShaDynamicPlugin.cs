namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Collections.Generic;


    /// <summary>
    /// Generically defined dynamic plugin for Service Health Analytics (SHA) product
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ShaDynamicPlugin", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaDynamicPlugin))]
    public class InitializeShaDynamicPlugin : PSCmdlet
    {
        /// <summary>
        /// <para type="description">Defaults to ID if not set</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            // The setter records that Description was supplied, whatever its value, including
            // null.
            get { return this._Description; }

            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }
        private string _Description;
        /// <summary>
        /// Kept apart from the string so that a value bound explicitly as null still counts as
        /// specified.
        /// </summary>
        private bool _DescriptionSpecified;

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
        /// <summary>
        /// Each optional parameter has a flag like this, and it is set only through its property
        /// setter.
        /// </summary>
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
        /// <para type="description">ShaDynamicPlugin</para>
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
            // Revision is a value type that defaults to 0, so a bare 0 cannot show whether it was
            // supplied. The flag below can.
            get { return this._Revision; }

            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }
        private int _Revision;
        /// <summary>
        /// Distinguishes an explicit Revision of 0 from an unbound parameter.
        /// </summary>
        private bool _RevisionSpecified;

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
            // Written only when the Debug stream is enabled, and it names the model type being
            // built.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaDynamicPlugin");

            // A new model is created on each ProcessRecord call, so piped input yields one object
            // per record.
            EvteTo.Bindings.Nsx.Policy.Model.ShaDynamicPlugin _Def = new EvteTo.Bindings.Nsx.Policy.Model.ShaDynamicPlugin();
            if (this._DescriptionSpecified)
            {
                _Def.Description = this.Description;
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
            if (this._ResourceTypeSpecified)
            {
                _Def.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified)
            {
                _Def.Revision = this.Revision;
            }
            if (this._IdSpecified)
            {
                _Def.Id = this.Id;
            }

            // Validation runs on the model as built here, and its results decide whether anything
            // is emitted.
            var _Results = _Def.Validate();
            // A null result and an empty result both count as success.
            if (_Results != null && _Results.Any())
            {
                // All validation messages are reported one by one as non-terminating errors, with
                // the failing result as the target object.
                foreach (var result in _Results)
                {
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The bare exception ends the command after the detailed errors have been written,
                // and the model is not output.
                throw new System.ArgumentException();
            }

            // Reached only when validation produced no errors.
            this.WriteObject(_Def);
        }
    }
}
