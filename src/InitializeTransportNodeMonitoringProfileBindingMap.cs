/*
 * Builds a TransportNodeMonitoringProfileBindingMap model object from parameters, then validates
 * and writes it. FilterEncapsulatedPackets, PortMirroringProfilePath and SourcePnics are
 * mandatory; the other eight parameters are optional. Each setter records a Specified flag next to
 * its backing field, and ProcessRecord transfers just the flagged values onto a fresh object. Any
 * validation results are written as separate errors, and an exception then stops the command
 * before output.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using System.ComponentModel;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation.Runspaces;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "TransportNodeMonitoringProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TransportNodeMonitoringProfileBindingMap))]
    public class InitializeTransportNodeMonitoringProfileBindingMap : PSCmdlet
    {

        private string _Description;

        private bool _DescriptionSpecified = false;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        private SelfResourceLink _Self;

        private bool _SelfSpecified = false;

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        /// <summary>
        /// FilterEncapsulatedPackets is a Boolean that defaults to false; since it is mandatory,
        /// the caller gives true or false explicitly, for example -FilterEncapsulatedPackets
        /// $false, and the flag lets that false reach the model as a chosen value.
        /// </summary>
        private Boolean _FilterEncapsulatedPackets;

        private bool _FilterEncapsulatedPacketsSpecified = false;

        [Parameter(Mandatory = true)]
        public Boolean FilterEncapsulatedPackets
        {
            get { return _FilterEncapsulatedPackets; }
            set { _FilterEncapsulatedPackets = value; _FilterEncapsulatedPacketsSpecified = true; }
        }

        private string _DisplayName;

        private bool _DisplayNameSpecified = false;

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private List<ChildPolicyConfigResource> _Children;

        private bool _ChildrenSpecified = false;

        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }

        private string _PortMirroringProfilePath;

        private bool _PortMirroringProfilePathSpecified = false;

        /// <summary>
        /// Under default mandatory binding PowerShell refuses a null or empty string here, so the
        /// model receives some non-empty path; its format is not examined in this class.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string PortMirroringProfilePath
        {
            get { return _PortMirroringProfilePath; }
            set { _PortMirroringProfilePath = value; _PortMirroringProfilePathSpecified = true; }
        }

        private List<Tag> _Tags;

        private bool _TagsSpecified = false;

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        private List<string> _SourcePnics;

        private bool _SourcePnicsSpecified = false;

        /// <summary>
        /// SourcePnics is a list of plain strings; default mandatory binding also refuses an empty
        /// collection, so at least one entry arrives when ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<string> SourcePnics
        {
            get { return _SourcePnics; }
            set { _SourcePnics = value; _SourcePnicsSpecified = true; }
        }

        private string _ResourceType;

        private bool _ResourceTypeSpecified = false;

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        /// <summary>
        /// An omitted Revision leaves the model's default in place, while -Revision 0 is written as
        /// 0, because the flag rather than the int's value records whether it was bound.
        /// </summary>
        private int _Revision;

        private bool _RevisionSpecified = false;

        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private string _Id;

        private bool _IdSpecified = false;

        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        /// <summary>
        /// The cmdlet instance holds the fields and flags, and since no parameter binds from the
        /// pipeline, ProcessRecord runs once per call and produces one object.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TransportNodeMonitoringProfileBindingMap");
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.TransportNodeMonitoringProfileBindingMap();
            if (_DescriptionSpecified)
            {
                obj.Description = Description;
            }
            if (_SelfSpecified)
            {
                obj.Self = Self;
            }
            // Mandatory values go through the same flag check as optional ones; under normal
            // binding this branch and those for PortMirroringProfilePath and SourcePnics are taken
            // on every call.
            if (_FilterEncapsulatedPacketsSpecified)
            {
                obj.FilterEncapsulatedPackets = FilterEncapsulatedPackets;
            }
            if (_DisplayNameSpecified)
            {
                obj.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                obj.Children = Children;
            }
            if (_PortMirroringProfilePathSpecified)
            {
                obj.PortMirroringProfilePath = PortMirroringProfilePath;
            }
            if (_TagsSpecified)
            {
                obj.Tags = Tags;
            }
            if (_SourcePnicsSpecified)
            {
                obj.SourcePnics = SourcePnics;
            }
            if (_ResourceTypeSpecified)
            {
                obj.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = Revision;
            }
            if (_IdSpecified)
            {
                obj.Id = Id;
            }
            // Validation runs only after every flagged value has been copied, so it judges the
            // finished object rather than each parameter alone.
            var results = obj.Validate();
            if (results != null && results.Any())
            {
                foreach(var result in results)
                {
                    // Each message is wrapped in an ArgumentException and reported under
                    // InvalidArgument with the validation result attached, letting callers inspect
                    // every failure through the error stream.
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Throwing after the loop makes the failure terminating, so the incomplete object
                // is never written.
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
