/*
 * Implements the Initialize-SecurityFeatures cmdlet, which builds a SecurityFeatures model around
 * a mandatory list of SecurityFeature objects plus optional descriptive fields. Each setter marks
 * its parameter as supplied, and ProcessRecord copies only the marked values onto a new model
 * before validating it. The list elements have the type that Initialize-SecurityFeature declares
 * as its output, so that cmdlet's results can be collected into -Features. Validation problems are
 * written as errors and end the command with an ArgumentException. Without problems, the model is
 * written to the pipeline.
 */
#pragma warning disable 1591

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Newtonsoft.Json;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using BaseModels = EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet(VerbsData.Initialize, "SecurityFeatures", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.SecurityFeatures))]
    public class InitializeSecurityFeatures : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description { get => _Description; set { _Description = value; _DescriptionSpecified = true; } }

        private BaseModels.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public BaseModels.SelfResourceLink Self { get => _Self; set { _Self = value; _SelfSpecified = true; } }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName { get => _DisplayName; set { _DisplayName = value; _DisplayNameSpecified = true; } }

        /// <summary>
        /// This collection parameter is mandatory, so PowerShell's binder rejects a missing, null
        /// or empty list before ProcessRecord runs. The Features flag is therefore set in any
        /// invocation that reaches the copy below.
        /// </summary>
        private System.Collections.Generic.List<BaseModels.SecurityFeature> _Features;
        private bool _FeaturesSpecified;
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<BaseModels.SecurityFeature> Features { get => _Features; set { _Features = value; _FeaturesSpecified = true; } }

        private System.Collections.Generic.List<BaseModels.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<BaseModels.ChildPolicyConfigResource> Children { get => _Children; set { _Children = value; _ChildrenSpecified = true; } }

        private System.Collections.Generic.List<BaseModels.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<BaseModels.Tag> Tags { get => _Tags; set { _Tags = value; _TagsSpecified = true; } }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType { get => _ResourceType; set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        /// <summary>
        /// An explicit -Revision 0 is copied onto the model, because the flag, not the value,
        /// decides the assignment.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public int Revision { get => _Revision; set { _Revision = value; _RevisionSpecified = true; } }

        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id { get => _Id; set { _Id = value; _IdSpecified = true; } }

        /// <summary>
        /// Implement Cmdlet main functionality
        /// </summary>
        protected override void ProcessRecord()
        {
            // This text appears only when debug output is enabled, for example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SecurityFeatures");

            // A new model is created for each ProcessRecord call. Any unflagged property keeps the
            // constructor's value.
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.SecurityFeatures();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            // Features is mandatory, so this check is true in normal use. It is the one assignment
            // every successful run performs.
            if (_FeaturesSpecified)
            {
                result.Features = Features;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }

            // Validate Model structure
            var validationResults = result.Validate();
            // Validate belongs to the model, and its null or empty result means success. Any entry
            // sends the run down the error path.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Each message becomes a separate non-terminating error with the
                    // InvalidArgument category, and the validation entry itself is the target
                    // object.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // The bare exception ends the command only after all messages are out. Its generic
                // text leaves the details to those error records.
                throw new ArgumentException();
            }

            // This line is reached only when validation passed. The SecurityFeatures object is
            // written as a single item.
            WriteObject(result);
        }
    }
}

#pragma warning restore 1591
