/*
 * Builds a StaticRouteBfdTroubleshootConfig model from ten parameters and writes it to the
 * pipeline. None of the parameters is mandatory, so the cmdlet can run with no arguments. Setters
 * store values and raise Specified flags. ProcessRecord copies only the flagged values onto a new
 * model, leaves the rest at the model's own defaults, and then lets the model's Validate decide
 * whether it is written or whether errors are reported and an ArgumentException thrown.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "StaticRouteBfdTroubleshootConfig", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(StaticRouteBfdTroubleshootConfig))]
    public class InitializeStaticRouteBfdTroubleshootConfig : PSCmdlet
    {
        #region Private Fields
        /// <summary>
        /// Every field has a Specified partner. Because value-type fields default to false or 0,
        /// the partner flag is the only record that a caller actually chose that value.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// BfdControlPktDiagnostics and SystemDiagnostics are bools whose unset state false matches
        /// an explicit false. Their flags keep an omitted parameter from being copied as false.
        /// </summary>
        private bool _BfdControlPktDiagnostics;
        private bool _BfdControlPktDiagnosticsSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private bool _SystemDiagnostics;
        private bool _SystemDiagnosticsSpecified;
        /// <summary>
        /// An unset Revision reads 0, the same as an explicit -Revision 0. The flag alone decides
        /// whether it is copied.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        #endregion

        #region Public API Params
        /// <summary>
        /// All parameters here are optional. With no arguments at all, no flags are set and the
        /// model is validated with nothing but its constructor defaults.
        /// </summary>
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public string Description {
            get { return _Description; }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        /// <summary>
        /// A bool rather than a switch, so a value is required on the command line, for example
        /// -BfdControlPktDiagnostics $true.
        /// </summary>
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public bool BfdControlPktDiagnostics {
            get { return _BfdControlPktDiagnostics; }
            set {
                _BfdControlPktDiagnostics = value;
                _BfdControlPktDiagnosticsSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public SelfResourceLink Self {
            get { return _Self; }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public string DisplayName {
            get { return _DisplayName; }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public List<ChildPolicyConfigResource> Children {
            get { return _Children; }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public List<Tag> Tags {
            get { return _Tags; }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        /// <summary>
        /// A free-form string, unlike the enum-typed resource types elsewhere. Only the model's
        /// Validate can reject an unexpected value.
        /// </summary>
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public string ResourceType {
            get { return _ResourceType; }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public bool SystemDiagnostics {
            get { return _SystemDiagnostics; }
            set {
                _SystemDiagnostics = value;
                _SystemDiagnosticsSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public int Revision {
            get { return _Revision; }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public string Id {
            get { return _Id; }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        #endregion

        /// <summary>
        /// Copies the flagged parameters in declaration order, then validates once. Example:
        /// passing only -SystemDiagnostics $true sets that one property, and every other property
        /// keeps the model's default.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticRouteBfdTroubleshootConfig");

            var element = new StaticRouteBfdTroubleshootConfig();
            if (_DescriptionSpecified)
            {
                element.Description = Description;
            }
            if (_BfdControlPktDiagnosticsSpecified)
            {
                element.BfdControlPktDiagnostics = BfdControlPktDiagnostics;
            }
            if (_SelfSpecified)
            {
                element.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                element.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                element.Children = Children;
            }
            if (_TagsSpecified)
            {
                element.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                element.ResourceType = ResourceType;
            }
            // Skipping this when unset keeps the model's own default, instead of forcing false.
            if (_SystemDiagnosticsSpecified)
            {
                element.SystemDiagnostics = SystemDiagnostics;
            }
            if (_RevisionSpecified)
            {
                element.Revision = Revision;
            }
            if (_IdSpecified)
            {
                element.Id = Id;
            }

            var validationResults = element.Validate();
            // Null or empty results pass. Otherwise all messages are written before the exception,
            // so the caller sees every failure at once, and no model is emitted.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Each error uses the InvalidArgument category and an empty id, and carries
                    // the validation result as its target object.
                    WriteError(new ErrorRecord(
                        new ArgumentException(validationResult.ErrorMessage),
                        string.Empty,
                        ErrorCategory.InvalidArgument,
                        validationResult));
                }

                throw new ArgumentException();
            }

            // Reached only after validation found nothing to report.
            WriteObject(element);
        }
    }
}
