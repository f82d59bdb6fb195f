/*
 * Turns the bound parameters of Initialize-ChildDhcpServerConfig into a ChildDhcpServerConfig
 * model object, checks it with Validate and writes it out. Each parameter is a property whose
 * setter fills a private field and sets a paired Specified flag. ProcessRecord walks those flags
 * and assigns to the new object only what the caller supplied, leaving the rest at the object's
 * own starting values. If Validate reports anything, every message is written as an error record
 * and the cmdlet then throws, so no object is emitted.
 */
using System;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// The attribute pair names the cmdlet Initialize-ChildDhcpServerConfig and declares the type
    /// it writes, which PowerShell uses for tab completion and Get-Command output.
    /// </summary>
    [CmdletAttribute(VerbsData.Initialize, "ChildDhcpServerConfig", ConfirmImpact=ConfirmImpact.None)]
    [OutputTypeAttribute(new Type[]{typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildDhcpServerConfig)})]
    public class InitializeChildDhcpServerConfig : PSCmdlet
    {
        #pragma warning disable CS0109
        #pragma warning disable CS0114
        // Passing -Description '' is not the same as leaving it out. The setter raises the flag,
        // so ProcessRecord copies the empty string instead of skipping it.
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
        // For reference-typed parameters such as this one, this cmdlet assigns the passed
        // reference directly and makes no copy of its own.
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
        // The single mandatory parameter. PowerShell will not call ProcessRecord until it is
        // bound, so its flag check always passes there.
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.DhcpServerConfig DhcpServerConfig
        {
            get
            {
                return _DhcpServerConfig;
            }
            set
            {
                _DhcpServerConfig = value;
                _DhcpServerConfigSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.DhcpServerConfig _DhcpServerConfig;
        private System.Boolean _DhcpServerConfigSpecified;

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
        // An empty list still counts as given and is assigned, which differs from omitting -Tags
        // altogether.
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

        // Follows create, copy, validate, then output or throw. The order matters because Validate
        // must see every copied value before anything is written.
        protected override void ProcessRecord()
        {
            // Visible only when debug output is enabled, for example with -Debug; it does not
            // affect the result.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildDhcpServerConfig");
            var resultObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildDhcpServerConfig();
            // Like every copy below, this one is skipped when the flag is false, so an unbound
            // parameter's C# default never replaces the model's starting value.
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
            if (_RevisionSpecified) {
                resultObject.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                resultObject.DisplayName = DisplayName;
            }
            // The server configuration bound through the mandatory parameter lands here, guarded
            // the same way as the optional values.
            if (_DhcpServerConfigSpecified) {
                resultObject.DhcpServerConfig = DhcpServerConfig;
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
            // A null return and an empty sequence are both treated as no problems.
            var validationResults = resultObject.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var vmResult in validationResults) {
                    // The error ID is left empty and the category is InvalidArgument. Wrapping the
                    // model's message in an ArgumentException keeps the text visible in the error
                    // record.
                    WriteError(new ErrorRecord(new ArgumentException(vmResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, vmResult));
                }
                // Ends the cmdlet with a terminating error after all messages have been written.
                // For example, one failing rule gives one error record followed by this exception,
                // with nothing written to the pipeline.
                throw new ArgumentException();
            }
            // Reached only when validation reported nothing; the object is written as one item.
            WriteObject(resultObject);
        }
    }
}
