/*
 * Defines a PowerShell cmdlet that creates an EvpnTunnelEndpointConfig model. It requires local
 * addresses and an edge path, and also accepts optional MTU, naming, tag, child and revision
 * values. Each setter marks its parameter as supplied. ProcessRecord transfers only marked values
 * to a new model, asks the model to validate itself, and then either reports every result and
 * throws or writes the model to the pipeline.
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
    /// <summary>Initializer for EvpnTunnelEndpointConfig</summary>
    [Cmdlet(VerbsData.Initialize, "EvpnTunnelEndpointConfig",  ConfirmImpact =  ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.EvpnTunnelEndpointConfig))]
    public class InitializeEvpnTunnelEndpointConfig : PSCmdlet
    {
        /// <summary>
        /// Field and flag pair. The flag lets ProcessRecord tell an omitted parameter from one
        /// explicitly set to null.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>description</summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }
            // The setter raises the flag whenever a value is assigned, and nothing here resets it.
            set { this._Description = value; this._DescriptionSpecified = true; }
        }

        /// <summary>
        /// Mandatory list of strings. The binder refuses a missing, null or empty list by default.
        /// The entries are not parsed as addresses in this class.
        /// </summary>
        private System.Collections.Generic.List<string> _LocalAddresses;
        private bool _LocalAddressesSpecified;
        /// <summary>local_addresses</summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<string> LocalAddresses
        {
            get { return this._LocalAddresses; }
            set { this._LocalAddresses = value; this._LocalAddressesSpecified = true; }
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

        /// <summary>
        /// Example: -Mtu 9000 raises the flag and copies 9000. Omitting it leaves this field at 0
        /// with the flag false, and the model keeps its own value. No range is checked here; any
        /// limit would come from Validate.
        /// </summary>
        private int _Mtu;
        private bool _MtuSpecified;
        /// <summary>mtu</summary>
        [Parameter(Mandatory = false)]
        public int Mtu
        {
            get { return this._Mtu; }
            set { this._Mtu = value; this._MtuSpecified = true; }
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
        /// Mandatory string. Binding fails, or the user is prompted, before ProcessRecord runs if
        /// it is missing, null or empty.
        /// </summary>
        private string _EdgePath;
        private bool _EdgePathSpecified;
        /// <summary>edge_path</summary>
        [Parameter(Mandatory = true)]
        public string EdgePath
        {
            get { return this._EdgePath; }
            set { this._EdgePath = value; this._EdgePathSpecified = true; }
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
        /// Single pass per record: create the model, copy supplied values, validate, then either
        /// fail or emit.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.EvpnTunnelEndpointConfig");
            // A new instance each time, so objects emitted for earlier records are not touched.
            EvteTo.Bindings.Nsx.Policy.Model.EvpnTunnelEndpointConfig value = new EvteTo.Bindings.Nsx.Policy.Model.EvpnTunnelEndpointConfig();
            if (this._DescriptionSpecified)
            {
                value.Description = this.Description;
            }
            // Always taken, because binding a mandatory parameter has already raised this flag.
            if (this._LocalAddressesSpecified)
            {
                value.LocalAddresses = this.LocalAddresses;
            }
            if (this._SelfSpecified)
            {
                value.Self = this.Self;
            }
            // The flag, not the value, decides the copy. A deliberate -Mtu 0 is therefore still
            // written to the model.
            if (this._MtuSpecified)
            {
                value.Mtu = this.Mtu;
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
            if (this._RevisionSpecified)
            {
                value.Revision = this.Revision;
            }
            // Like the local addresses, this copy always runs because the parameter is mandatory.
            if (this._EdgePathSpecified)
            {
                value.EdgePath = this.EdgePath;
            }
            if (this._IdSpecified)
            {
                value.Id = this.Id;
            }

            // Validation sees the model with all supplied values applied and the rest at
            // constructor defaults.
            IEnumerable<IValidationResult> results = value.Validate();
            // A null result set counts as success, just like an empty one.
            if (results != null && results.Any())
            {
                foreach (IValidationResult result in results)
                {
                    // Every result becomes a separate InvalidArgument error with the result as
                    // target object, so no message is lost.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The messageless exception ends the command after all errors are written.
                // WriteObject below is then skipped.
                throw new ArgumentException();
            }

            // Only a model without validation results is emitted.
            WriteObject(value);
        }
    }
}
