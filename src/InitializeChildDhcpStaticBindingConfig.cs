/*
 * Provides Initialize-ChildDhcpStaticBindingConfig, which collects optional values and one
 * required DhcpStaticBindingConfig into a new ChildDhcpStaticBindingConfig model object, validates
 * it and writes it to the pipeline. Each property setter saves the value and sets a paired
 * Specified flag, and ProcessRecord consults those flags so that only parameters the caller bound
 * are copied. Problems found by the object's Validate method come back as separate error records,
 * after which an exception ends the call without output.
 */
using System;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// ProcessRecord never calls ShouldProcess, so the None confirm impact only records that no
    /// confirmation is involved. OutputType advertises the model type to PowerShell tooling.
    /// </summary>
    [CmdletAttribute(VerbsData.Initialize, "ChildDhcpStaticBindingConfig", ConfirmImpact=ConfirmImpact.None)]
    [OutputTypeAttribute(new Type[]{typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildDhcpStaticBindingConfig)})]
    public class InitializeChildDhcpStaticBindingConfig : PSCmdlet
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
            set
            {
                _Description = value;
                // Setting the flag in the setter, rather than testing the value later, is what
                // makes a null or empty Description count as given. ProcessRecord relies on this
                // for every property.
                _DescriptionSpecified = true;
            }
        }
        private System.String _Description;
        private System.Boolean _DescriptionSpecified;

        #pragma warning disable CS0109
        #pragma warning disable CS0114
        // -MarkForOverride:$false copies false, while omitting the parameter leaves the result
        // object's starting value. The backing field is false in both cases.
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
        // The one mandatory parameter. Binding fails or prompts without it, so when ProcessRecord
        // runs its flag is already set.
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.DhcpStaticBindingConfig DhcpStaticBindingConfig
        {
            get
            {
                return _DhcpStaticBindingConfig;
            }
            set
            {
                _DhcpStaticBindingConfig = value;
                _DhcpStaticBindingConfigSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.DhcpStaticBindingConfig _DhcpStaticBindingConfig;
        private System.Boolean _DhcpStaticBindingConfigSpecified;

        #pragma warning disable CS0109
        #pragma warning disable CS0114
        // Example: -Revision 0 sets the flag and assigns 0. With no -Revision the field is also 0,
        // but no assignment happens.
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
        // This cmdlet assigns the caller's list as passed, with no copy of its own. An empty list
        // is still assigned because the flag is set.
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
        // Same distinction as MarkForOverride: an explicit false is copied, an omitted parameter
        // is not.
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

        // Runs once per pipeline input. Each run builds and validates a new object from the
        // supplied parameters.
        protected override void ProcessRecord()
        {
            // Debug text appears only when debug output is enabled, such as with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildDhcpStaticBindingConfig");
            // A new object per run, starting from its constructor's values; the assignments below
            // change only what was bound.
            var resultObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildDhcpStaticBindingConfig();
            // Each if below uses the same rule, so an unbound parameter never writes its C#
            // default of null, false or 0 into the object.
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
            if (_SelfSpecified) {
                resultObject.Self = Self;
            }
            if (_DhcpStaticBindingConfigSpecified) {
                resultObject.DhcpStaticBindingConfig = DhcpStaticBindingConfig;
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
            // Runs after all copies, so it checks the object exactly as it would be written. Null
            // and empty results both mean no problems.
            var validationResults = resultObject.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var vmResult in validationResults) {
                    // One non-terminating error per problem, carrying the model's message, an
                    // empty error ID, the InvalidArgument category and the validation result as
                    // its target object.
                    WriteError(new ErrorRecord(new ArgumentException(vmResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, vmResult));
                }
                // The message-less exception becomes a terminating error once the details are
                // written. For example, three failing rules give three error records, then this
                // exception, and no output.
                throw new ArgumentException();
            }
            // Only a validated object is written, as a single pipeline item.
            WriteObject(resultObject);
        }
    }
}
