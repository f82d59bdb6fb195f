/*
 * Implements Initialize-ChildDistributedVlanConnection, which maps bound parameters onto a new
 * ChildDistributedVlanConnection model object and writes it to the pipeline once it passes the
 * object's Validate check. Property setters and ProcessRecord share state only through backing
 * fields and paired Specified flags. The setter records value and presence together, and
 * ProcessRecord assigns a value only when its presence flag is set. When validation reports
 * problems, each is written as an error record and an exception ends the call, so the caller never
 * receives an invalid object.
 */
using System;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Declares the cmdlet name and output type. ConfirmImpact None brings no prompt because
    /// ProcessRecord never calls ShouldProcess.
    /// </summary>
    [CmdletAttribute(VerbsData.Initialize, "ChildDistributedVlanConnection", ConfirmImpact=ConfirmImpact.None)]
    [OutputTypeAttribute(new Type[]{typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildDistributedVlanConnection)})]
    public class InitializeChildDistributedVlanConnection : PSCmdlet
    {
        #pragma warning disable CS0109
        #pragma warning disable CS0114
        // Setters here never check the value; they only record that one was given. Null or an
        // empty string passed explicitly is therefore still copied onto the result.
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
        // Like other reference-typed parameters, the passed object is assigned to the result by
        // this cmdlet without a copy of its own.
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
        // The required parameter. PowerShell does not reach ProcessRecord until it is bound, so
        // the matching check there always passes.
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.DistributedVlanConnection DistributedVlanConnection
        {
            get
            {
                return _DistributedVlanConnection;
            }
            set
            {
                _DistributedVlanConnection = value;
                _DistributedVlanConnectionSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.DistributedVlanConnection _DistributedVlanConnection;
        private System.Boolean _DistributedVlanConnectionSpecified;

        #pragma warning disable CS0109
        #pragma warning disable CS0114
        // -Revision 0 and no -Revision both leave the field at 0, but only the first sets the flag
        // and assigns 0 to the result object.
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
        // An empty list still counts as given and is assigned.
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
        // Passing $false sets the flag and copies false; omitting the parameter leaves the result
        // object's starting value untouched.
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

        // Works in a fixed order because Validate must see every copied value before the object is
        // written or rejected.
        protected override void ProcessRecord()
        {
            // Written only when debug output is enabled, such as with -Debug; it changes nothing
            // in the result.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildDistributedVlanConnection");
            // Starts from the model's own values; unbound parameters leave them unchanged.
            var resultObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildDistributedVlanConnection();
            // Every guarded copy follows this pattern, which keeps the C# defaults null, false and
            // 0 of unbound parameters out of the object.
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
            if (_DistributedVlanConnectionSpecified) {
                resultObject.DistributedVlanConnection = DistributedVlanConnection;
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
            // A null return is handled the same as an empty sequence: both mean the object passed.
            var validationResults = resultObject.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var vmResult in validationResults) {
                    // The error ID is empty, the category is InvalidArgument and the validation
                    // result is the target object, so each record carries its own message and
                    // source.
                    WriteError(new ErrorRecord(new ArgumentException(vmResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, vmResult));
                }
                // Thrown only after all error records are written, ending the call as a
                // terminating error. For example, two failures give two records, this exception
                // and no output.
                throw new ArgumentException();
            }
            // Reached only when validation reported nothing.
            WriteObject(resultObject);
        }
    }
}
