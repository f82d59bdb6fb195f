/*
 * Builds a ChildDfwFirewallConfiguration model object from PowerShell parameters and writes it to
 * the pipeline as the Initialize-ChildDfwFirewallConfiguration cmdlet. Every parameter setter
 * stores its value in a backing field and raises a matching Specified flag. ProcessRecord later
 * reads those flags and copies onto a fresh object only the parameters the caller bound. The
 * object is then checked with its own Validate method, and any problems are written as error
 * records before the call ends with an exception instead of output. The fields and flags are the
 * only state the setters and ProcessRecord share, and PowerShell finishes binding before it calls
 * ProcessRecord.
 */
using System;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [CmdletAttribute(VerbsData.Initialize, "ChildDfwFirewallConfiguration", ConfirmImpact=ConfirmImpact.None)]
    [OutputTypeAttribute(new Type[]{typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildDfwFirewallConfiguration)})]
    public class InitializeChildDfwFirewallConfiguration : PSCmdlet
    {
        #pragma warning disable CS0109
        #pragma warning disable CS0114
        // Optional parameter. Like every parameter setter in this class, its setter marks the
        // value as given. An explicitly passed empty string or null therefore still reaches the
        // result object, while leaving the parameter out leaves the new object's own value alone.
        [Parameter(Mandatory=false)]
        public System.String Description
        {
            get
            {
                return _Description;
            }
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
        // For a bool, the flag is what tells the two cases apart. -MarkForOverride:$false sets the
        // flag and copies false, while leaving the parameter out copies nothing, even though the
        // backing field holds false either way.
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
        // The only mandatory parameter in this class. PowerShell prompts for it or fails binding
        // before ProcessRecord runs, so its Specified check there passes whenever that method is
        // reached.
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.DfwFirewallConfiguration DfwFirewallConfiguration
        {
            get
            {
                return _DfwFirewallConfiguration;
            }
            set
            {
                _DfwFirewallConfiguration = value;
                _DfwFirewallConfigurationSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.DfwFirewallConfiguration _DfwFirewallConfiguration;
        private System.Boolean _DfwFirewallConfigurationSpecified;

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

        // Runs after parameter binding and works in a fixed order: create the object, copy the
        // bound parameters, validate, then either report errors and throw or write the object.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildDfwFirewallConfiguration");
            var resultObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildDfwFirewallConfiguration();
            // Each guarded copy follows the same rule: a value moves only when its flag is true.
            // Unbound parameters therefore never overwrite the model's starting values with the C#
            // defaults null, false or 0.
            if (_DescriptionSpecified) {
                resultObject.Description = Description;
            }
            if (_MarkForOverrideSpecified) {
                resultObject.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                resultObject.RequestParameter = RequestParameter;
            }
            if (_DfwFirewallConfigurationSpecified) {
                resultObject.DfwFirewallConfiguration = DfwFirewallConfiguration;
            }
            if (_ResourceTypeSpecified) {
                resultObject.ResourceType = ResourceType;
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
            // Validate runs only after all bound values are copied, so it sees the object exactly
            // as it would be written. A null result is treated like an empty one, meaning there is
            // nothing to report.
            var validationResults = resultObject.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var vmResult in validationResults) {
                    // Each problem becomes a non-terminating error. The exception carries the
                    // model's message, the error ID is empty, the category is InvalidArgument, and
                    // the validation result itself is the target object.
                    WriteError(new ErrorRecord(new ArgumentException(vmResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, vmResult));
                }
                // The bare exception turns the reported problems into a terminating error. For
                // example, two validation failures give two error records, then this exception,
                // and no object on the pipeline.
                throw new ArgumentException();
            }
            // Reached only when validation reported nothing; a single object is written per call.
            WriteObject(resultObject);
        }
    }
}
