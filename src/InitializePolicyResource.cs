/*
 * Builds a PolicyResource from seven optional parameters: description, resource type, self link,
 * revision, display name, id and tags. Each setter stores its value and sets a paired flag, so
 * ProcessRecord can tell a parameter the caller passed from one left at its type's default. Only
 * flagged values are copied onto a fresh object. It is then validated, and either written to the
 * pipeline or reported as one error per message followed by an exception.
 */
#pragma warning disable CS0108, CS0114, CS1591, CS8632, IDE0011, IDE0022, IDE0040, IDE0053, IDE1006

using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Net.Http;
using System;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize the properties of the `PolicyResource` object.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyResource", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyResource))]
    public class InitializePolicyResource : PSCmdlet
    {
        #pragma warning disable IDE1006
        #pragma warning restore IDE1006
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyResource");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.PolicyResource
            {
            };
            // With every parameter optional, a call with no arguments copies nothing and validates
            // an object holding only its constructor's values.
            if (this._DescriptionSpecified)
            {
                result.Description = this.Description;
            }
            if (this._ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified)
            {
                result.Self = this.Self;
            }
            if (this._RevisionSpecified)
            {
                // Example: passing -Revision 0 sets the flag and assigns 0 here, while omitting
                // Revision skips this line even though the backing field also reads 0.
                result.Revision = this.Revision;
            }
            if (this._DisplayNameSpecified)
            {
                result.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified)
            {
                result.Id = this.Id;
            }
            // Whatever reaches the Tags setter sets the flag, so a null list passed through it is
            // assigned here as null rather than skipped.
            if (this._TagsSpecified)
            {
                result.Tags = this.Tags;
            }
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                // The exception carries no message of its own; the details are in the error
                // records written just before it.
                throw new ArgumentException();
            }
            this.WriteObject(result);
        }
        #pragma warning disable IDE1006, IDE0060
        /// <summary>
        /// Every property follows the same pattern: the setter writes the backing field and then
        /// marks it specified. Nothing here clears a flag, so a value once bound stays in effect
        /// for any later ProcessRecord call on this instance.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description;}
            set {
              _Description = value;
              _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType;}
            set {
              _ResourceType = value;
              _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get { return _Self;}
            set {
              _Self = value;
              _SelfSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision;}
            set {
              _Revision = value;
              _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName;}
            set {
              _DisplayName = value;
              _DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id;}
            set {
              _Id = value;
              _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get { return _Tags;}
            set {
              _Tags = value;
              _TagsSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
    }
}
