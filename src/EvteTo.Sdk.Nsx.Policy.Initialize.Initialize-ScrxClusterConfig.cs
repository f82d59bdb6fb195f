/*
 * Implements the Initialize-ScrxClusterConfig cmdlet, which assembles a ScrxClusterConfig model
 * from the parameters the caller bound, validates it and writes it out. Each property setter
 * raises a Specified flag, and ProcessRecord copies a value onto the new object only when its flag
 * is set, so omitted parameters leave the object's defaults alone. Cluster is the only mandatory
 * parameter, and PowerShell's binder requires it before ProcessRecord runs. Validation failures
 * are written as errors, and the command then ends with an ArgumentException, so no object is
 * emitted in that case.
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

    [Cmdlet(VerbsData.Initialize, "ScrxClusterConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.ScrxClusterConfig))]
    public class InitializeScrxClusterConfig : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description { get => _Description; set { _Description = value; _DescriptionSpecified = true; } }

        /// <summary>
        /// The flag separates an omitted -Size from one that equals the enum's default value, so
        /// only an explicit choice overwrites the model.
        /// </summary>
        private BaseModels.ScrxClusterConfig.SizeEnum _Size;
        private bool _SizeSpecified;
        [Parameter(Mandatory = false)]
        public BaseModels.ScrxClusterConfig.SizeEnum Size { get => _Size; set { _Size = value; _SizeSpecified = true; } }

        /// <summary>
        /// -ForceReconfiguration $false is still copied onto the model, because the flag records
        /// that the parameter was bound, whatever its value.
        /// </summary>
        private bool _ForceReconfiguration;
        private bool _ForceReconfigurationSpecified;
        [Parameter(Mandatory = false)]
        public bool ForceReconfiguration { get => _ForceReconfiguration; set { _ForceReconfiguration = value; _ForceReconfigurationSpecified = true; } }

        private BaseModels.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public BaseModels.SelfResourceLink Self { get => _Self; set { _Self = value; _SelfSpecified = true; } }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName { get => _DisplayName; set { _DisplayName = value; _DisplayNameSpecified = true; } }

        private System.Collections.Generic.List<BaseModels.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<BaseModels.ChildPolicyConfigResource> Children { get => _Children; set { _Children = value; _ChildrenSpecified = true; } }

        private System.Collections.Generic.List<BaseModels.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<BaseModels.Tag> Tags { get => _Tags; set { _Tags = value; _TagsSpecified = true; } }

        /// <summary>
        /// This parameter is mandatory, so the binder refuses a missing or null Cluster. In a
        /// normal invocation _ClusterSpecified is therefore already true when ProcessRecord starts.
        /// </summary>
        private BaseModels.PolicyResourceReference _Cluster;
        private bool _ClusterSpecified;
        [Parameter(Mandatory = true)]
        public BaseModels.PolicyResourceReference Cluster { get => _Cluster; set { _Cluster = value; _ClusterSpecified = true; } }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType { get => _ResourceType; set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public int Revision { get => _Revision; set { _Revision = value; _RevisionSpecified = true; } }

        private bool _HighLatencySensitivityModeEnabled;
        private bool _HighLatencySensitivityModeEnabledSpecified;
        [Parameter(Mandatory = false)]
        public bool HighLatencySensitivityModeEnabled { get => _HighLatencySensitivityModeEnabled; set { _HighLatencySensitivityModeEnabled = value; _HighLatencySensitivityModeEnabledSpecified = true; } }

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
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ScrxClusterConfig");

            // A new model is created for each ProcessRecord call. Properties not assigned below
            // keep the constructor's values.
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.ScrxClusterConfig();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_SizeSpecified)
            {
                result.Size = Size;
            }
            if (_ForceReconfigurationSpecified)
            {
                result.ForceReconfiguration = ForceReconfiguration;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            // Because Cluster is mandatory, this check is true in normal use. It keeps the same
            // shape as the optional blocks around it.
            if (_ClusterSpecified)
            {
                result.Cluster = Cluster;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_HighLatencySensitivityModeEnabledSpecified)
            {
                result.HighLatencySensitivityModeEnabled = HighLatencySensitivityModeEnabled;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }

            // Validate Model structure
            var validationResults = result.Validate();
            // A null result and an empty result both count as success. Any entry at all sends the
            // run down the error path.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Each validation message becomes its own non-terminating error with the
                    // InvalidArgument category, and the validation entry is attached as the target
                    // object.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // The terminating exception comes only after every message has been written.
                // Without it, the invalid object would be emitted at the end.
                throw new ArgumentException();
            }

            // This line is reached only after a clean validation. A single ScrxClusterConfig
            // object is written.
            WriteObject(result);
        }
    }
}

#pragma warning restore 1591
