/*
 * Exposes Initialize-ChildDhcpRelayConfig, which assembles a ChildDhcpRelayConfig model object
 * from bound parameters, validates it and writes it to the pipeline. The parameter setters and
 * ProcessRecord communicate only through private backing fields and their paired Specified flags.
 * A setter records both the value and the fact that it was given, and ProcessRecord copies a value
 * only when its flag is set. Validation failures are reported as individual error records followed
 * by a terminating exception, so a caller gets either one valid object or errors, never both.
 */
using System;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Registers the cmdlet under the Initialize verb with this noun. ProcessRecord never calls
    /// ShouldProcess, so the None confirm impact means no confirmation step is involved.
    /// </summary>
    [CmdletAttribute(VerbsData.Initialize, "ChildDhcpRelayConfig", ConfirmImpact=ConfirmImpact.None)]
    [OutputTypeAttribute(new Type[]{typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildDhcpRelayConfig)})]
    public class InitializeChildDhcpRelayConfig : PSCmdlet
    {
        #pragma warning disable CS0109
        #pragma warning disable CS0114
        [Parameter(Mandatory=false)]
        public System.String Description
        {
            get
            {
                return _Description;
            }
            // Storing the value and raising the flag together is what lets ProcessRecord tell an
            // omitted parameter from one passed as null or empty. Every setter here uses the same
            // pairing.
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private System.String _Description;
        private System.Boolean _DescriptionSpecified;

        #pragma warning disable CS0109
        #pragma warning disable CS0114
        [Parameter(Mandatory=false)]
        public System.Boolean MarkForOverride
        {
            get
            {
                return _MarkForOverride;
            }
            set
            {
                _MarkForOverride = value;
                _MarkForOverrideSpecified = true;
            }
        }
        private System.Boolean _MarkForOverride;
        private System.Boolean _MarkForOverrideSpecified;

        #pragma warning disable CS0109
        #pragma warning disable CS0114
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter
        {
            get
            {
                return _RequestParameter;
            }
            set
            {
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private System.Boolean _RequestParameterSpecified;

        #pragma warning disable CS0109
        #pragma warning disable CS0114
        [Parameter(Mandatory=false)]
        public System.String ResourceType
        {
            get
            {
                return _ResourceType;
            }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private System.String _ResourceType;
        private System.Boolean _ResourceTypeSpecified;

        #pragma warning disable CS0109
        #pragma warning disable CS0114
        // The mandatory parameter for this cmdlet. Binding cannot complete without it, so by the
        // time ProcessRecord runs its flag is already true and the value is copied.
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.DhcpRelayConfig DhcpRelayConfig
        {
            get
            {
                return _DhcpRelayConfig;
            }
            set
            {
                _DhcpRelayConfig = value;
                _DhcpRelayConfigSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.DhcpRelayConfig _DhcpRelayConfig;
        private System.Boolean _DhcpRelayConfigSpecified;

        #pragma warning disable CS0109
        #pragma warning disable CS0114
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get
            {
                return _Self;
            }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private System.Boolean _SelfSpecified;

        #pragma warning disable CS0109
        #pragma warning disable CS0114
        // Worked case: -Revision 0 sets the flag and writes 0 to the result object. Omitting
        // Revision also leaves the field at 0, but the assignment is skipped entirely.
        [Parameter(Mandatory=false)]
        public System.Int32 Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private System.Int32 _Revision;
        private System.Boolean _RevisionSpecified;

        #pragma warning disable CS0109
        #pragma warning disable CS0114
        [Parameter(Mandatory=false)]
        public System.String DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private System.String _DisplayName;
        private System.Boolean _DisplayNameSpecified;

        #pragma warning disable CS0109
        #pragma warning disable CS0114
        [Parameter(Mandatory=false)]
        public System.String Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private System.String _Id;
        private System.Boolean _IdSpecified;

        #pragma warning disable CS0109
        #pragma warning disable CS0114
        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get
            {
                return _Tags;
            }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private System.Boolean _TagsSpecified;

        #pragma warning disable CS0109
        #pragma warning disable CS0114
        // As with MarkForOverride, passing $false explicitly differs from omitting the parameter.
        // The first assigns false to the result object; the second leaves its starting value.
        [Parameter(Mandatory=false)]
        public System.Boolean MarkedForDelete
        {
            get
            {
                return _MarkedForDelete;
            }
            set
            {
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }
        private System.Boolean _MarkedForDelete;
        private System.Boolean _MarkedForDeleteSpecified;

        // Creates a fresh model object on every call and fills it from the fields the setters
        // wrote.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildDhcpRelayConfig");
            // The new object starts with whatever values its constructor gives; only bound
            // parameters change them below.
            var resultObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildDhcpRelayConfig();
            if (_DescriptionSpecified) {
                resultObject.Description = Description;
            }
            if (_MarkForOverrideSpecified) {
                resultObject.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                resultObject.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                resultObject.ResourceType = ResourceType;
            }
            if (_DhcpRelayConfigSpecified) {
                resultObject.DhcpRelayConfig = DhcpRelayConfig;
            }
            if (_SelfSpecified) {
                resultObject.Self = Self;
            }
            if (_RevisionSpecified) {
                resultObject.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                resultObject.DisplayName = DisplayName;
            }
            if (_IdSpecified) {
                resultObject.Id = Id;
            }
            if (_TagsSpecified) {
                resultObject.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified) {
                resultObject.MarkedForDelete = MarkedForDelete;
            }
            // Validation sees the object only after all bound values are in place. Either a null
            // or an empty result counts as success and skips the error branch.
            var validationResults = resultObject.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var vmResult in validationResults) {
                    // One error record is written per problem, so every failure is visible rather
                    // than only the first. The record's target object is the validation result,
                    // which keeps its details available to the caller.
                    WriteError(new ErrorRecord(new ArgumentException(vmResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, vmResult));
                }
                // Thrown without a message after the records are written. It stops the cmdlet as a
                // terminating error, and WriteObject below is never reached for this call.
                throw new ArgumentException();
            }
            // Only a validated object gets here; WriteObject with one argument sends it as a
            // single item.
            WriteObject(resultObject);
        }
    }
}
