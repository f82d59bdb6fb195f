namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// <para type="synopsis">Initializes a new instance of the EtherTypeServiceEntry
    /// class.</para>
    /// <para type="description">Use the Initialize-EtherTypeServiceEntry cmdlet to create a new
    /// instance of the EtherTypeServiceEntry class for use with data resource operation
    /// cmdlets.</para>
    /// </summary>
    /// <remarks>
    /// <para>This cmdlet automatically validates the resulting structure against the API, ensuring that the resulting object is in a valid state.</para>
    /// </remarks>
    /// <example>
    ///     <para>C:\PS></para>
    ///     <para>$model = Initialize-EtherTypeServiceEntry `</para>
    ///     <para>    -EtherType 1536 `</para>
    ///     <para>    -Description "Ether Type Service Entry" `</para>
    ///     <para>    -Self $self `</para>
    ///     <para>    -DisplayName "ether-allow" `</para>
    ///     <para>    -Children $ServiceEntryChildren `</para>
    ///     <para>    -Id "ether-allow" `</para>
    ///     <para>    -Revision 3 `</para>
    ///     <para>    -Tags @{ key = "tagKey"; scope = "tagScope"; tag = "sampleTag1" }</para>
    ///     <para>Creates an instance of an EtherTypeServiceEntry model.</para>
    /// </example>
    [Cmdlet("Initialize", "EtherTypeServiceEntry",
            ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EtherTypeServiceEntry))]
    public partial class InitializeEtherTypeServiceEntry : PSCmdlet {

        #region Properties
        /// <summary>
        /// Each field is paired with a Specified flag that records whether its parameter was bound.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// EtherType is a long. Values outside the long range fail during PowerShell binding,
        /// before ProcessRecord runs.
        /// </summary>
        private long _EtherType;
        private bool _EtherTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Revision is an int, so without the flag an explicit 0 could not be told apart from "not
        /// supplied".
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;


        #endregion

        #region Cmdlet Parameters

        /// <summary>
        /// <para type="description">Sets the .Description property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Sets the .EtherType property.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public long EtherType {
            get {
                return this._EtherType;
            }
            // Setting the property also marks it as supplied. EtherType is mandatory, so it is
            // always set before ProcessRecord runs.
            set {
                this._EtherType = value;
                this._EtherTypeSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Sets the .Self property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Sets the .DisplayName property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Sets the .Children property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get {
                return this._Children;
            }
            // The child list is kept by reference, as passed in by the caller.
            set {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Sets the .Tags property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Sets the .ResourceType property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Sets the .Revision property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Sets the .Id property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Processing Methods

        /// <summary>
        /// Runs once per pipeline input and creates a new model each time.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.EtherTypeServiceEntry");

            EtherTypeServiceEntry data = new EtherTypeServiceEntry();
            if (this._DescriptionSpecified) {
                data.Description = this.Description;
            }
            if (this._EtherTypeSpecified) {
                data.EtherType = this.EtherType;
            }
            if (this._SelfSpecified) {
                data.Self = this.Self;
            }
            if (this._DisplayNameSpecified) {
                data.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified) {
                data.Children = this.Children;
            }
            if (this._TagsSpecified) {
                data.Tags = this.Tags;
            }
            if (this._ResourceTypeSpecified) {
                data.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified) {
                data.Revision = this.Revision;
            }
            if (this._IdSpecified) {
                data.Id = this.Id;
            }

            var validationResult = data.Validate();
            // A null or empty result means the object passed validation.
            if (validationResult != null && validationResult.Any()) {
                // All violations are written before the throw, so the caller sees every broken
                // rule at once.
                foreach (var r in validationResult) {
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument,r));
                }
                // The throw ends the record, so nothing is written to the pipeline after errors
                // are reported.
                throw new ArgumentException();
            }

            WriteObject(data);
        }

        #endregion
    }
}
