/*
 * Turns PowerShell parameters into a validated ChildTier1Interface model object and writes it to
 * the pipeline. The setter of each parameter property stores the value and raises a private
 * Specified flag. ProcessRecord uses those flags to copy across only the parameters the caller
 * bound, so unbound ones keep whatever the model's constructor gave them. After the copies,
 * Validate decides the outcome: every failure is written as an error and the call then throws;
 * otherwise the model is written out. Only Tier1Interface is mandatory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy.Initialize;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet class.
    /// </summary>
    #region Cmdlet
    [Cmdlet(VerbsData.Initialize, "ChildTier1Interface", 
ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(ChildTier1Interface))]
    public class InitializeChildTier1Interface : PSCmdlet
    {
        #region input parameters
        #region Description
        /// <summary>
        /// Optional text; copied to the model only if binding invoked this setter.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }
            set
            {
                this._Description = value;
                // Turned on by any assignment and never turned off, so it marks "bound" regardless
                // of the value given.
                this._DescriptionSpecified = true;
            }
        }

        private string _Description;
        private bool _DescriptionSpecified;
        #endregion
        #region MarkForOverride
        /// <summary>
        /// Because this is a bool and not a switch, an argument is required, and an explicit $false
        /// is still treated as a bound value.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get { return this._MarkForOverride; }
            set
            {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }

        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        #endregion
        #region RequestParameter
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
        {
            get { return this._RequestParameter; }
            set
            {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }

        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        #endregion
        #region ResourceType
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
        #endregion
        #region Self
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return this._Self; }
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        #endregion
        #region Tier1Interface
        /// <summary>
        /// Mandatory: PowerShell refuses to run the cmdlet without it, so ProcessRecord normally
        /// finds _Tier1InterfaceSpecified already true.
        /// </summary>
        [Parameter(Mandatory = true)]
        public Tier1Interface Tier1Interface
        {
            get { return this._Tier1Interface; }
            set
            {
                this._Tier1Interface = value;
                this._Tier1InterfaceSpecified = true;
            }
        }

        private Tier1Interface _Tier1Interface;
        private bool _Tier1InterfaceSpecified;
        #endregion
        #region Revision
        /// <summary>
        /// An int cannot signal "unset" by itself. The flag makes -Revision 0 copy 0, while leaving
        /// Revision out skips the copy even though the field reads 0.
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
        #endregion
        #region DisplayName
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
        #endregion
        #region Id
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
        #endregion
        #region Tags
        /// <summary>
        /// The list bound here is passed unchanged to the model's Tags setter during ProcessRecord.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return this._Tags; }
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        private List<Tag> _Tags;
        private bool _TagsSpecified;
        #endregion
        #region MarkedForDelete
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return this._MarkedForDelete; }
            set
            {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }

        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        #endregion

        #endregion

        /// <summary>
        /// Does all of the cmdlet's work: build a fresh model, copy the bound values, validate,
        /// then emit or fail.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Only visible with debug output enabled.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildTier1Interface");
            // A new instance for each call, so no property values carry over from an earlier call.
            var resultValue = new EvteTo.Bindings.Nsx.Policy.Model.ChildTier1Interface();
            if (this._DescriptionSpecified)
            {
                resultValue.Description = this.Description;
            }
            if (this._MarkForOverrideSpecified)
            {
                resultValue.MarkForOverride = this.MarkForOverride;
            }
            if (this._RequestParameterSpecified)
            {
                resultValue.RequestParameter = this.RequestParameter;
            }
            if (this._ResourceTypeSpecified)
            {
                resultValue.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified)
            {
                resultValue.Self = this.Self;
            }
            // The mandatory Tier1Interface is copied sixth, between Self and Revision, under the
            // same flag check as the optional values.
            if (this._Tier1InterfaceSpecified)
            {
                resultValue.Tier1Interface = this.Tier1Interface;
            }
            if (this._RevisionSpecified)
            {
                resultValue.Revision = this.Revision;
            }
            if (this._DisplayNameSpecified)
            {
                resultValue.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified)
            {
                resultValue.Id = this.Id;
            }
            if (this._TagsSpecified)
            {
                resultValue.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified)
            {
                resultValue.MarkedForDelete = this.MarkedForDelete;
            }
            // Placed after the copies because validation must inspect the complete object.
            var validationResult = resultValue.Validate();
            // Treats both a null and an empty failure collection as success.
            if (validationResult != null && validationResult.Any())
            {
                foreach (var failure in validationResult)
                {
                    // Each failure is reported as its own non-terminating InvalidArgument error,
                    // with the failure object attached as the target, so all messages are written
                    // before the call stops.
                    WriteError(new ErrorRecord(new ArgumentException(failure.ErrorMessage), "", ErrorCategory.InvalidArgument, failure));
                }
                // This terminating exception, which has no message of its own, stops the call
                // after the errors are written and keeps the invalid model from being emitted.
                throw new ArgumentException();
            }
            // Only a model with no validation failures reaches this output call.
            this.WriteObject(resultValue);
        }
    } //  InitializeChildTier1Interface
    #endregion
}
