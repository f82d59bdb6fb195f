/*
 * Builds a port security profile binding map model from optional parameters and writes it to the
 * pipeline. Its two profile-path parameters, spoofguard and segment security, are set
 * independently. Each setter stores a value and raises a flag, and ProcessRecord copies across
 * only the flagged ones. After that, the model's Validate decides the outcome: any results are
 * written as errors and end the cmdlet with an exception, and none lets the model be emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Runtime;
    using System.Web;
    using System.Xml.Serialization;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet("Initialize", "PortSecurityProfileBindingMap", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PortSecurityProfileBindingMap))]
    public class InitializePortSecurityProfileBindingMap : PSCmdlet
    {
        /// <summary>
        /// Optional and independent of SegmentSecurityProfilePath. The cmdlet accepts either path,
        /// both or neither, and leaves any combined rule to the model's Validate call.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string SpoofguardProfilePath
        {
            get { return _SpoofguardProfilePath; }
            set
            {
                _SpoofguardProfilePath = value;
                _SpoofguardProfilePathSpecified = true;
            }
        }
        string _SpoofguardProfilePath;

        bool _SpoofguardProfilePathSpecified;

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
        string _Description;

        bool _DescriptionSpecified;

        /// <summary>
        /// Set separately from the spoofguard path, with its own flag, so supplying one path never
        /// assigns or clears the other on the model.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string SegmentSecurityProfilePath
        {
            get { return _SegmentSecurityProfilePath; }
            set
            {
                _SegmentSecurityProfilePath = value;
                _SegmentSecurityProfilePathSpecified = true;
            }
        }
        string _SegmentSecurityProfilePath;

        bool _SegmentSecurityProfilePathSpecified;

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
        EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

        bool _SelfSpecified;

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
        string _DisplayName;

        bool _DisplayNameSpecified;

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;

        bool _ChildrenSpecified;

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;

        bool _TagsSpecified;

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
        string _ResourceType;

        bool _ResourceTypeSpecified;

        /// <summary>
        /// An explicit "-Revision 0" raises the flag and is written to the model. An omitted
        /// revision is left exactly as the new model holds it.
        /// </summary>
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
        int _Revision;

        bool _RevisionSpecified;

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
        string _Id;

        bool _IdSpecified;

        /// <summary>
        /// Copies the named parameters into a new model, validates it and either outputs it or
        /// reports every validation failure before stopping.
        /// </summary>
        protected override void
        ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PortSecurityProfileBindingMap");

            EvteTo.Bindings.Nsx.Policy.Model.PortSecurityProfileBindingMap data = new EvteTo.Bindings.Nsx.Policy.Model.PortSecurityProfileBindingMap();
            // The two profile paths are assigned through separate guarded lines. A caller who
            // gives only one leaves the other at the model's value from construction.
            if (_SpoofguardProfilePathSpecified) { data.SpoofguardProfilePath = SpoofguardProfilePath; };
            if (_DescriptionSpecified) { data.Description = Description; };
            if (_SegmentSecurityProfilePathSpecified) { data.SegmentSecurityProfilePath = SegmentSecurityProfilePath; };
            if (_SelfSpecified) { data.Self = Self; };
            if (_DisplayNameSpecified) { data.DisplayName = DisplayName; };
            if (_ChildrenSpecified) { data.Children = Children; };
            if (_TagsSpecified) { data.Tags = Tags; };
            if (_ResourceTypeSpecified) { data.ResourceType = ResourceType; };
            if (_RevisionSpecified) { data.Revision = Revision; };
            if (_IdSpecified) { data.Id = Id; };
            // Validation runs after both paths and every other supplied value are set, so any rule
            // relating them sees the final state. A null or empty result means success.
            var results = data.Validate();
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    // Each result is written as a separate InvalidArgument error with the result
                    // as its target object, so all problems are reported together.
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, result));
                }
                // Ends the cmdlet with a message-less exception after the errors are written, so
                // WriteObject is skipped for an invalid model.
                throw new ArgumentException();
            }

            this.WriteObject(data);
        }
    }
}
