/*
 * Produces a ChildLBServerSslProfile model object for the pipeline from the parameters bound to
 * this cmdlet. Each setter keeps its value together with a flag saying it was supplied.
 * ProcessRecord transfers only flagged values to a newly created model before calling its
 * Validate. Validation failures are written one by one as error records, after which the command
 * ends with an exception and emits nothing; a clean result sends the object to the output.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Methods that are used to return PowerShell instance of our object that is mapped to our type
/// </summary>
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// To initialize ChildLBServerSslProfile structure
    /// Initialize structure using CmdLet
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildLBServerSslProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Bindings.Nsx.Policy.Model.ChildLBServerSslProfile))]
    public class InitializeChildLBServerSslProfile : PSCmdlet
    {
        private System.String _Description;
        private bool _DescriptionSpecified = false;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified = false;
        private Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified = false;
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified = false;
        private Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified = false;
        private System.Int32 _Revision;
        private bool _RevisionSpecified = false;
        private Bindings.Nsx.Policy.Model.LBServerSslProfile _LBServerSslProfile;
        /// <summary>
        /// Set by the mandatory LBServerSslProfile parameter, so binding raises it before
        /// ProcessRecord is called.
        /// </summary>
        private bool _LBServerSslProfileSpecified = false;
        private System.String _DisplayName;
        private bool _DisplayNameSpecified = false;
        private System.String _Id;
        private bool _IdSpecified = false;
        private System.Collections.Generic.List<Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified = false;
        private bool _MarkedForDelete;
        /// <summary>
        /// None of these flags is ever cleared in this class; once a parameter is bound, it stays
        /// marked for the rest of the command.
        /// </summary>
        private bool _MarkedForDeleteSpecified = false;

        #region Parameters


        [Parameter(Mandatory = false)]
        public System.String Description
        {
            get { return this._Description; }
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }


        /// <summary>
        /// This is a Boolean parameter, not a switch, so it needs an explicit value.
        /// -MarkForOverride $false is still copied to the model because the flag, not the value, is
        /// checked.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean MarkForOverride
        {
            get { return this._MarkForOverride; }
            set
            {
                _MarkForOverride = value;
                _MarkForOverrideSpecified = true;
            }
        }


        [Parameter(Mandatory = false)]
        public Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter
        {
            get { return this._RequestParameter; }
            set
            {
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }


        [Parameter(Mandatory = false)]
        public System.String ResourceType
        {
            get { return this._ResourceType; }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }


        [Parameter(Mandatory = false)]
        public Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return this._Self; }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }


        [Parameter(Mandatory = false)]
        public System.Int32 Revision
        {
            get { return this._Revision; }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }


        /// <summary>
        /// Mandatory, so before ProcessRecord runs, the binder prompts for or rejects a missing
        /// value and, unless null is explicitly allowed, a null one.
        /// </summary>
        [Parameter(Mandatory = true)]
        public Bindings.Nsx.Policy.Model.LBServerSslProfile LBServerSslProfile
        {
            get { return this._LBServerSslProfile; }
            set
            {
                _LBServerSslProfile = value;
                _LBServerSslProfileSpecified = true;
            }
        }


        [Parameter(Mandatory = false)]
        public System.String DisplayName
        {
            get { return this._DisplayName; }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }


        /// <summary>
        /// Optional string; passing -Id $null still raises the flag, so null is assigned to the
        /// model's Id instead of leaving its initial value.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Id
        {
            get { return this._Id; }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }


        /// <summary>
        /// The list is kept by reference; the model receives the same List instance the caller
        /// supplied.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return this._Tags; }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }


        [Parameter(Mandatory = false)]
        public System.Boolean MarkedForDelete
        {
            get { return this._MarkedForDelete; }
            set
            {
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }

        #endregion

        /// <summary>
        /// Process record
        /// </summary>
        protected override void ProcessRecord()
        {
            // Goes to the debug stream only, shown with -Debug or a matching preference.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildLBServerSslProfile");

            // A new model per call, so outputs never share an instance.
            var oChildLBServerSslProfile = new Bindings.Nsx.Policy.Model.ChildLBServerSslProfile();
            // Every guarded copy below runs only for a supplied parameter, which keeps the backing
            // fields' defaults from overwriting the model's own initial values.
            if (_DescriptionSpecified)
            {
                oChildLBServerSslProfile.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                oChildLBServerSslProfile.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                oChildLBServerSslProfile.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                oChildLBServerSslProfile.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                oChildLBServerSslProfile.Self = Self;
            }
            // Worked case: -Revision 0 raises the flag, so 0 is assigned; with no -Revision the
            // block is skipped and the model's Revision is never set.
            if (_RevisionSpecified)
            {
                oChildLBServerSslProfile.Revision = Revision;
            }
            if (_LBServerSslProfileSpecified)
            {
                oChildLBServerSslProfile.LBServerSslProfile = LBServerSslProfile;
            }
            if (_DisplayNameSpecified)
            {
                oChildLBServerSslProfile.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                oChildLBServerSslProfile.Id = Id;
            }
            if (_TagsSpecified)
            {
                oChildLBServerSslProfile.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                oChildLBServerSslProfile.MarkedForDelete = MarkedForDelete;
            }

            // Checks the object after all supplied values are copied, in the same state
            // WriteObject would send.
            var validationResults = oChildLBServerSslProfile.Validate();

            // Either a null or an empty result means the object is valid and goes straight to
            // WriteObject.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Non-terminating, so the loop reports every result, each with the
                    // InvalidArgument category, the result's message, an empty error id and the
                    // result as target object.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty,
                        ErrorCategory.InvalidArgument, validationResult));
                }

                // The bare exception makes the failure terminating once the details are written,
                // so the invalid object is never emitted.
                throw new ArgumentException();
            }

            // Emits the validated object.
            WriteObject(oChildLBServerSslProfile);
        }

        #region Constructor
        /// <summary>
        /// Empty Constructor
        /// </summary>
        public InitializeChildLBServerSslProfile() : base() { }
        #endregion
    }
}
