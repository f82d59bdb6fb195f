/*
 * Builds one CustomSignatureModification per record from PowerShell parameters and writes it to
 * the pipeline after it passes the model's validation. Each parameter setter saves the value and
 * raises a Specified flag. ProcessRecord creates a new model, copies only flagged values onto it,
 * then calls Validate and, if any results come back, writes one error per result and throws
 * instead of emitting the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Cmdlet to build <see cref="CustomSignatureModification"/>
    /// instances.
    /// </summary>
    [OutputType(new Type[]{typeof(CustomSignatureModification)})]
    [Cmdlet(VerbsData.Initialize, "CustomSignatureModification", ConfirmImpact = ConfirmImpact.None)]
    public class InitializeCustomSignatureModification : PSCmdlet {
        #region Properties
        // OverriddenSignature is the only pipeline-bound parameter, so piping several objects in
        // produces one model per object, each also receiving the other parameters bound on the
        // command line.
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public OverriddenSignature OverriddenSignature {
            get {
                return this.OverriddenSignatureProperty;
            }
            set {
                this.OverriddenSignatureProperty = value;
                OverriddenSignatureSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return this.DescriptionProperty;
            }
            set {
                this.DescriptionProperty = value;
                DescriptionSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get {
                return this.SelfProperty;
            }
            set {
                this.SelfProperty = value;
                SelfSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return this.DisplayNameProperty;
            }
            set {
                this.DisplayNameProperty = value;
                DisplayNameSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children {
            get {
                return this.ChildrenProperty;
            }
            set {
                this.ChildrenProperty = value;
                ChildrenSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public List<Tag> Tags {
            get {
                return this.TagsProperty;
            }
            set {
                this.TagsProperty = value;
                TagsSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return this.ResourceTypeProperty;
            }
            set {
                this.ResourceTypeProperty = value;
                ResourceTypeSpecified = true;
            }
        }
        // SignatureId is the only parameter this cmdlet requires, so a call with just -SignatureId
        // yields a model whose other properties keep their constructor defaults.
        [Parameter(Mandatory = true)]
        public string SignatureId {
            get {
                return this.SignatureIdProperty;
            }
            set {
                this.SignatureIdProperty = value;
                SignatureIdSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string RawSignature {
            get {
                return this.RawSignatureProperty;
            }
            set {
                this.RawSignatureProperty = value;
                RawSignatureSpecified = true;
            }
        }
        // Revision is an int, so the flag is what separates an omitted value from an explicit 0:
        // -Revision 0 is copied onto the model, while omitting it is not.
        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return this.RevisionProperty;
            }
            set {
                this.RevisionProperty = value;
                RevisionSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return this.IdProperty;
            }
            set {
                this.IdProperty = value;
                IdSpecified = true;
            }
        }
        // Runs once per piped object, or once without pipeline input; flags set on earlier calls
        // are never cleared, so a parameter bound once stays flagged for every record.
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CustomSignatureModification");
            var resource = new CustomSignatureModification();
            // Each property is copied only when its flag is set, leaving unbound properties at
            // whatever the model's constructor gave them.
            if (OverriddenSignatureSpecified) {
                resource.OverriddenSignature = OverriddenSignature;
            }
            if (DescriptionSpecified) {
                resource.Description = Description;
            }
            if (SelfSpecified) {
                resource.Self = Self;
            }
            if (DisplayNameSpecified) {
                resource.DisplayName = DisplayName;
            }
            if (ChildrenSpecified) {
                resource.Children = Children;
            }
            if (TagsSpecified) {
                resource.Tags = Tags;
            }
            if (ResourceTypeSpecified) {
                resource.ResourceType = ResourceType;
            }
            if (SignatureIdSpecified) {
                resource.SignatureId = SignatureId;
            }
            if (RawSignatureSpecified) {
                resource.RawSignature = RawSignature;
            }
            if (RevisionSpecified) {
                resource.Revision = Revision;
            }
            if (IdSpecified) {
                resource.Id = Id;
            }
            // A null or empty result means valid; any entries lead to the error path below.
            var validationResults = resource.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var error in validationResults) {
                    // One ErrorRecord per result, with category InvalidArgument, an empty error
                    // id, the result as target and its ErrorMessage in the wrapped exception.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // Throwing after all errors are written makes the failure terminating, so
                // WriteObject is skipped for this record.
                throw new ArgumentException();
            }
            // Reached only for a model that passed validation.
            WriteObject(resource);
        }
        #region Fields
        // Each value field is paired with a flag written only by the matching setter.
        private OverriddenSignature OverriddenSignatureProperty;
        private bool OverriddenSignatureSpecified;
        private string DescriptionProperty;
        private bool DescriptionSpecified;
        private SelfResourceLink SelfProperty;
        private bool SelfSpecified;
        private string DisplayNameProperty;
        private bool DisplayNameSpecified;
        private List<ChildPolicyConfigResource> ChildrenProperty;
        private bool ChildrenSpecified;
        private List<Tag> TagsProperty;
        private bool TagsSpecified;
        private string ResourceTypeProperty;
        private bool ResourceTypeSpecified;
        private string SignatureIdProperty;
        private bool SignatureIdSpecified;
        private string RawSignatureProperty;
        private bool RawSignatureSpecified;
        private int RevisionProperty;
        private bool RevisionSpecified;
        private string IdProperty;
        private bool IdSpecified;
        #endregion
        #endregion
    }
}
