namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// <para type="synopsis">Initializes a new instance of the
    /// EntityInstanceCountConstraintExpression class.</para>
    /// <para type="description">Use the Initialize-EntityInstanceCountConstraintExpression
    /// cmdlet to create a new instance of the EntityInstanceCountConstraintExpression class for
    /// use with data resource operation cmdlets.</para>
    /// </summary>
    /// <remarks>
    /// <para>This cmdlet automatically validates the resulting structure against the API, ensuring that the resulting object is in a valid state.</para>
    /// </remarks>
    /// <example>
    ///     <para>C:\PS></para>
    ///     <para>$model = Initialize-EntityInstanceCountConstraintExpression `</para>
    ///     <para>    -TargetResourceType "security_policy" `</para>
    ///     <para>    -Operator "OR" `</para>
    ///     <para>    -Description "security policy per category constraint information" `</para>
    ///     <para>    -ResourceType "PolicyEntityInstance_CountConstraintExpression" `</para>
    ///     <para>    -Id "bcf3d82c-9275-463a-9de8-165a5d8b1362" `</para>
    ///     <para>    -Revision 94 `</para>
    ///     <para>    -DisplayName "ApplicationSecurityPolicies" `</para>
    ///     <para>    -Self $self `</para>
    ///     <para>    -Count 3 `</para>
    ///     <para>    -Tags @(@{ Scope = "Status" }, @{ Scope = "Primary" })</para>
    ///     <para>initializes a EntityInstanceCountConstraintExpression model</para>
    /// </example>
    [Cmdlet("Initialize", "EntityInstanceCountConstraintExpression",
            ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EntityInstanceCountConstraintExpression))]
    public partial class InitializeEntityInstanceCountConstraintExpression : PSCmdlet {

        #region Properties
        /// <summary>
        /// Each field is paired with a Specified flag that records whether the parameter was bound,
        /// because value types such as Count and Revision cannot show "absent" by their value
        /// alone.
        /// </summary>
        private string _TargetResourceType;
        private bool _TargetResourceTypeSpecified;
        private string _Operator;
        private bool _OperatorSpecified;
        private string _Description;
        private bool _DescriptionSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// A ulong cannot take a negative value, so PowerShell rejects a negative Count during
        /// binding, before ProcessRecord runs.
        /// </summary>
        private ulong _Count;
        private bool _CountSpecified;
        /// <summary>
        /// A default int of 0 cannot be told apart from an explicit -Revision 0 except through the
        /// flag.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private string _Id;
        private bool _IdSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;


        #endregion

        #region Cmdlet Parameters

        /// <summary>
        /// <para type="description">Sets the .TargetResourceType property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string TargetResourceType {
            get {
                return this._TargetResourceType;
            }
            // Setting the property from PowerShell also marks it as supplied. An explicit $null
            // therefore still counts as supplied.
            set {
                this._TargetResourceType = value;
                this._TargetResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Sets the .Operator property.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Operator {
            get {
                return this._Operator;
            }
            set {
                this._Operator = value;
                this._OperatorSpecified = true;
            }
        }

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
        /// <para type="description">Sets the .Count property.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public ulong Count {
            // Count is mandatory, so PowerShell prompts or fails before ProcessRecord runs if it
            // is missing.
            get {
                return this._Count;
            }
            set {
                this._Count = value;
                this._CountSpecified = true;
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

        /// <summary>
        /// <para type="description">Sets the .Tags property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }
            // The list reference is stored as given. Later changes to that list by the caller show
            // through this field.
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Processing Methods

        /// <summary>
        /// Runs once per pipeline input and creates a new model each time.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.EntityInstanceCountConstraintExpression");

            EntityInstanceCountConstraintExpression data = new EntityInstanceCountConstraintExpression();
            if (this._TargetResourceTypeSpecified) {
                data.TargetResourceType = this.TargetResourceType;
            }
            if (this._OperatorSpecified) {
                data.Operator = this.Operator;
            }
            if (this._DescriptionSpecified) {
                data.Description = this.Description;
            }
            if (this._ResourceTypeSpecified) {
                data.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified) {
                data.Self = this.Self;
            }
            if (this._CountSpecified) {
                data.Count = this.Count;
            }
            if (this._RevisionSpecified) {
                data.Revision = this.Revision;
            }
            if (this._DisplayNameSpecified) {
                data.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified) {
                data.Id = this.Id;
            }
            if (this._TagsSpecified) {
                data.Tags = this.Tags;
            }

            var validationResult = data.Validate();
            // A null or empty result means the object passed validation.
            if (validationResult != null && validationResult.Any()) {
                // All violations are reported before the throw, so the caller sees every broken
                // rule in a single run.
                foreach (var r in validationResult) {
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument,r));
                }
                // The terminating exception stops the pipeline for this record, so nothing is
                // written after errors are reported.
                throw new ArgumentException();
            }

            WriteObject(data);
        }

        #endregion
    }
}
