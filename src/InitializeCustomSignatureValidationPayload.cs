/*
 * Builds a CustomSignatureValidationPayload from PowerShell parameters and writes it to the
 * pipeline once the model's own validation accepts it. Setters store each value and raise a
 * matching Specified flag, and ProcessRecord copies only flagged values onto a new model, so
 * omitted parameters keep the model's defaults. No parameter here binds from the pipeline, so
 * every value comes from the command line. After copying, any results from Validate are written as
 * errors and followed by a throw, so an invalid payload is never emitted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Cmdlet to build <see cref="CustomSignatureValidationPayload"/>
    /// instances.
    /// </summary>
    [OutputType(new Type[]{typeof(CustomSignatureValidationPayload)})]
    [Cmdlet(VerbsData.Initialize, "CustomSignatureValidationPayload", ConfirmImpact = ConfirmImpact.None)]
    public class InitializeCustomSignatureValidationPayload : PSCmdlet {
        #region Properties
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
        // Takes already built CustomSignatureModification objects, for instance those written by
        // Initialize-CustomSignatureModification, and passes the list through without inspecting
        // its entries.
        [Parameter(Mandatory = false)]
        public List<CustomSignatureModification> ModifiedSignatures {
            get {
                return this.ModifiedSignaturesProperty;
            }
            set {
                this.ModifiedSignaturesProperty = value;
                ModifiedSignaturesSpecified = true;
            }
        }
        // An empty list still counts as specified: binding @() sets the flag and assigns the empty
        // list, which differs from omitting the parameter and leaving the model's own value.
        [Parameter(Mandatory = false)]
        public List<string> RevertOverriddenSignatures {
            get {
                return this.RevertOverriddenSignaturesProperty;
            }
            set {
                this.RevertOverriddenSignaturesProperty = value;
                RevertOverriddenSignaturesSpecified = true;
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
        // Handed to the model as the same list reference the caller bound; this cmdlet does not
        // alter it.
        [Parameter(Mandatory = false)]
        public List<string> DeletedSignatures {
            get {
                return this.DeletedSignaturesProperty;
            }
            set {
                this.DeletedSignaturesProperty = value;
                DeletedSignaturesSpecified = true;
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
        // Revision is an int; its flag is what lets an explicit -Revision 0 reach the model
        // instead of being treated as omitted.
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
        // With no pipeline-bound parameter PowerShell normally calls this once, so one payload is
        // built per invocation when validation passes.
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CustomSignatureValidationPayload");
            var resource = new CustomSignatureValidationPayload();
            // Copying is gated per property, so an unbound property is never assigned here.
            if (DescriptionSpecified) {
                resource.Description = Description;
            }
            if (SelfSpecified) {
                resource.Self = Self;
            }
            if (ModifiedSignaturesSpecified) {
                resource.ModifiedSignatures = ModifiedSignatures;
            }
            if (RevertOverriddenSignaturesSpecified) {
                resource.RevertOverriddenSignatures = RevertOverriddenSignatures;
            }
            if (DisplayNameSpecified) {
                resource.DisplayName = DisplayName;
            }
            if (ChildrenSpecified) {
                resource.Children = Children;
            }
            if (DeletedSignaturesSpecified) {
                resource.DeletedSignatures = DeletedSignatures;
            }
            if (TagsSpecified) {
                resource.Tags = Tags;
            }
            if (ResourceTypeSpecified) {
                resource.ResourceType = ResourceType;
            }
            if (RevisionSpecified) {
                resource.Revision = Revision;
            }
            if (IdSpecified) {
                resource.Id = Id;
            }
            // Null and empty results are both treated as valid.
            var validationResults = resource.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var error in validationResults) {
                    // Each result is reported separately with category InvalidArgument, an empty
                    // error id and the result itself as target object.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // The bare ArgumentException makes the failure terminating after all messages are
                // out, which keeps WriteObject from running.
                throw new ArgumentException();
            }
            // Emits the validated payload as a single object.
            WriteObject(resource);
        }
        #region Fields
        // Value fields are paired with flags; only the matching setter sets a flag, and nothing
        // here clears one.
        private string DescriptionProperty;
        private bool DescriptionSpecified;
        private SelfResourceLink SelfProperty;
        private bool SelfSpecified;
        private List<CustomSignatureModification> ModifiedSignaturesProperty;
        private bool ModifiedSignaturesSpecified;
        private List<string> RevertOverriddenSignaturesProperty;
        private bool RevertOverriddenSignaturesSpecified;
        private string DisplayNameProperty;
        private bool DisplayNameSpecified;
        private List<ChildPolicyConfigResource> ChildrenProperty;
        private bool ChildrenSpecified;
        private List<string> DeletedSignaturesProperty;
        private bool DeletedSignaturesSpecified;
        private List<Tag> TagsProperty;
        private bool TagsSpecified;
        private string ResourceTypeProperty;
        private bool ResourceTypeSpecified;
        private int RevisionProperty;
        private bool RevisionSpecified;
        private string IdProperty;
        private bool IdSpecified;
        #endregion
        #endregion
    }
}
