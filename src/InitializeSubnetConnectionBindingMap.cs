/*
 * Builds a SubnetConnectionBindingMap model object from ten parameters and writes it to the
 * pipeline after validation. SubnetPath and VlanTrafficTag are required; the rest are optional.
 * Each setter records the value and sets a matching flag, and ProcessRecord copies only flagged
 * values onto a fresh model, so anything omitted keeps the model's default. The object's Validate
 * results then decide between reporting errors and throwing, or emitting the object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    [Cmdlet(VerbsData.Initialize, "SubnetConnectionBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(SubnetConnectionBindingMap))]
    public class InitializeSubnetConnectionBindingMap : PSCmdlet {

        /// <summary>
        /// VlanTrafficTag is a long, so PowerShell converts the argument to a 64-bit integer during
        /// binding. An argument that cannot be converted fails binding before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public long VlanTrafficTag
        {
            get { return _VlanTrafficTag; }
            set { _VlanTrafficTag = value; _VlanTrafficTagSpecified = true; }
        }
        private long _VlanTrafficTag;
        private bool _VlanTrafficTagSpecified;

        [Parameter(Mandatory = false)]
        public System.String Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private System.String _Description;
        private bool _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public System.String DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private System.String _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// Children and Tags take lists of model objects that are built beforehand. An empty list
        /// is still flagged and assigned.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        [Parameter(Mandatory = true)]
        public System.String SubnetPath
        {
            get { return _SubnetPath; }
            set { _SubnetPath = value; _SubnetPathSpecified = true; }
        }
        private System.String _SubnetPath;
        private bool _SubnetPathSpecified;

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public System.String ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Revision is a value type, so only the flag shows whether the caller passed it. Passing
        /// -Revision 0 sets the model's Revision to 0, while omitting it leaves the model's own
        /// value.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private System.Int32 _Revision;
        private bool _RevisionSpecified;

        [Parameter(Mandatory = false)]
        public System.String Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private System.String _Id;
        private bool _IdSpecified;

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SubnetConnectionBindingMap");
            SubnetConnectionBindingMap obj = new SubnetConnectionBindingMap();
            // Each block mirrors one parameter. A new parameter needs a property, a flag and a
            // block here, or its value will be bound but never reach the model.
            if (_VlanTrafficTagSpecified) {
                obj.VlanTrafficTag = VlanTrafficTag;
            }
            if (_DescriptionSpecified) {
                obj.Description = Description;
            }
            if (_SelfSpecified) {
                obj.Self = Self;
            }
            if (_DisplayNameSpecified) {
                obj.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                obj.Children = Children;
            }
            if (_SubnetPathSpecified) {
                obj.SubnetPath = SubnetPath;
            }
            if (_TagsSpecified) {
                obj.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                obj.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                obj.Revision = Revision;
            }
            if (_IdSpecified) {
                obj.Id = Id;
            }

            // A null or empty result means the object is accepted. Otherwise each result becomes a
            // non-terminating InvalidArgument error with the result as its target. The
            // parameterless ArgumentException then ends the record, so WriteObject is skipped.
            var validationResults = obj.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
