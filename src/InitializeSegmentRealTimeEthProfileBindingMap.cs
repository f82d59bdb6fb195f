/*
 * Builds one SegmentRealTimeEthProfileBindingMap from the cmdlet's optional parameters and writes
 * it to the pipeline once the model's own validation passes. Each public property keeps its value
 * in a backing field and sets a matching Specified flag, and ProcessRecord reads those flags so it
 * copies only the parameters the caller actually bound. Anything omitted keeps whatever default
 * the new model object has. If validation reports problems, each one becomes an error record and a
 * terminating ArgumentException follows, so no object is written.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using System.Management.Automation;

    [Cmdlet(VerbsData.Initialize, "SegmentRealTimeEthProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(SegmentRealTimeEthProfileBindingMap))]
    public class InitializeSegmentRealTimeEthProfileBindingMap : PSCmdlet
    {
        /// <summary>
        /// The Specified flag next to each backing field separates "not passed" from "passed with a
        /// value that looks like a default", such as null or an empty string; only a true flag
        /// leads to a copy onto the model.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            // PowerShell runs this setter only when -Description is bound, so the flag stays false
            // when the parameter is omitted; binding $null still sets the flag, and null is then
            // copied.
            set { _Description = value; _DescriptionSpecified = true; }
        }

        private string _RealTimeEthProfilePath;
        private bool _RealTimeEthProfilePathSpecified;

        [Parameter(Mandatory = false)]
        public string RealTimeEthProfilePath
        {
            get { return _RealTimeEthProfilePath; }
            set { _RealTimeEthProfilePath = value; _RealTimeEthProfilePathSpecified = true; }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private System.Collections.Generic.List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }

        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        /// <summary>
        /// The field is an int and starts at 0 either way, so _RevisionSpecified is the only thing
        /// that tells -Revision 0 apart from no argument.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;

        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SegmentRealTimeEthProfileBindingMap");
            var item = new EvteTo.Bindings.Nsx.Policy.Model.SegmentRealTimeEthProfileBindingMap();
            // Each guarded block copies one parameter. For example, a call with only -DisplayName
            // 'a' leaves every other flag false, so only item.DisplayName is assigned.
            if (_DescriptionSpecified)
            {
                item.Description = Description;
            }
            if (_RealTimeEthProfilePathSpecified)
            {
                item.RealTimeEthProfilePath = RealTimeEthProfilePath;
            }
            if (_SelfSpecified)
            {
                item.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                item.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                item.Children = Children;
            }
            if (_TagsSpecified)
            {
                item.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                item.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                item.Revision = Revision;
            }
            if (_IdSpecified)
            {
                item.Id = Id;
            }
            var validationResult = item.Validate();

            // Any entry in the result at all blocks output.
            if (validationResult != null && validationResult.Any())
            {
                foreach (var r in validationResult)
                {
                    // Each failure is written as a non-terminating error with an empty error id,
                    // and the validation result itself is the target object.
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                // This runs only after every message has been written. The bare exception ends the
                // command, so WriteObject is never reached for an invalid object.
                throw new ArgumentException();
            }
            WriteObject(item);
        }
    }
}
