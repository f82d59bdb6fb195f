/*
 * Builds one ChildLBVirtualServer from bound cmdlet parameters and writes it to the output
 * pipeline. PowerShell binds parameters through the property setters, then calls ProcessRecord.
 * ProcessRecord constructs the model, transfers the values that were bound and runs the model's
 * Validate. It emits the object only when no validation result comes back; otherwise it reports
 * the failures as error records and then ends the call with an exception.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Sdk.Nsx.Policy.Initialize;


    /// <summary>
    /// Create an instance of ChildLBVirtualServer.
    /// </summary>
    [Cmdlet("Initialize", "ChildLBVirtualServer", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[]{typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildLBVirtualServer)})]
    public class InitializeChildLBVirtualServer : PSCmdlet
    {
        #region Cmdlet Parameters

        // The setter is the single place _DescriptionSpecified becomes true. It does so for any
        // assigned value, null or empty included, so such a value is still copied to the model.
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;

        // The paired flag is needed because false is also the default of a bool; without it an
        // omitted MarkForOverride could not be told apart from an explicit false.
        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get { return _MarkForOverride; }
            set
            {
                _MarkForOverride = value;
                _MarkForOverrideSpecified = true;
            }
        }
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter
        {
            get { return _RequestParameter; }
            set
            {
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        // Mandatory: binding prompts for a value or fails without one, so ProcessRecord always
        // finds _LBVirtualServerSpecified set.
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBVirtualServer LBVirtualServer
        {
            get { return _LBVirtualServer; }
            set
            {
                _LBVirtualServer = value;
                _LBVirtualServerSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.LBVirtualServer _LBVirtualServer;
        private bool _LBVirtualServerSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        // An omitted Revision reads 0 through this getter, but the false flag keeps that 0 off the
        // model; -Revision 0 is written.
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;

        // An empty list still sets the flag and is passed to the model as is.
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return _MarkedForDelete; }
            set
            {
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        #endregion

        // Builds, validates and emits the object in one pass; each Specified check below reads
        // state left by the setters.
        protected override void ProcessRecord()
        {
            // Written to the debug stream, visible only when debug output is enabled.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildLBVirtualServer");

            var newObj = new EvteTo.Bindings.Nsx.Policy.Model.ChildLBVirtualServer();
            // Each block assigns one model property only when its flag is set. For example, with
            // only -LBVirtualServer and -Id bound, just those two of the eleven assignments run.
            if (_DescriptionSpecified)
            {
                newObj.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                newObj.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                newObj.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                newObj.ResourceType = ResourceType;
            }
            if (_LBVirtualServerSpecified)
            {
                newObj.LBVirtualServer = LBVirtualServer;
            }
            if (_SelfSpecified)
            {
                newObj.Self = Self;
            }
            if (_RevisionSpecified)
            {
                newObj.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                newObj.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                newObj.Id = Id;
            }
            if (_TagsSpecified)
            {
                newObj.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                newObj.MarkedForDelete = MarkedForDelete;
            }

            // Validate the created object.
            var validationResults = newObj.Validate();
            // The null check comes first so that Any is never called on a null result; null and
            // empty both count as valid.
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validationResult in validationResults)
                {
                    // Every result is reported separately as a non-terminating InvalidArgument
                    // error with an empty error id. Each error carries its own message and has the
                    // result itself as target object.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Ends the call after all errors are out, so no invalid ChildLBVirtualServer is
                // emitted; the bare ArgumentException adds no message of its own.
                throw new ArgumentException();
            }

            // Only valid objects get here.
            WriteObject(newObj);
        }
    }
}
