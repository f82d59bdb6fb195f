/*
 * Builds a port monitoring profile binding map model from optional cmdlet parameters and writes it
 * to the pipeline. Each property setter records the value and raises a matching flag.
 * ProcessRecord copies only the flagged values into a new model, then calls the model's Validate.
 * If that returns any results, each is written as an error and an exception stops the cmdlet.
 * Otherwise the model is emitted.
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

    [Cmdlet("Initialize", "PortMonitoringProfileBindingMap", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PortMonitoringProfileBindingMap))]
    public class InitializePortMonitoringProfileBindingMap : PSCmdlet
    {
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

        /// <summary>
        /// Optional, like every parameter in this cmdlet. No check here forces either profile path
        /// to be given, so any such rule must come from the model's Validate call.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string PortMirroringProfilePath
        {
            get { return _PortMirroringProfilePath; }
            set
            {
                _PortMirroringProfilePath = value;
                _PortMirroringProfilePathSpecified = true;
            }
        }
        string _PortMirroringProfilePath;

        bool _PortMirroringProfilePathSpecified;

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

        [Parameter(Mandatory = false)]
        public string IpfixL2ProfilePath
        {
            get { return _IpfixL2ProfilePath; }
            set
            {
                _IpfixL2ProfilePath = value;
                _IpfixL2ProfilePathSpecified = true;
            }
        }
        string _IpfixL2ProfilePath;

        bool _IpfixL2ProfilePathSpecified;

        /// <summary>
        /// Setting "-Revision 0" raises the flag and writes 0 to the model, which differs from
        /// omitting the parameter, where the model's own value stays untouched.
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
        /// Copies flagged parameters into a fresh model, validates it and either writes the object
        /// or reports errors. With no parameters given, the model is validated exactly as
        /// constructed.
        /// </summary>
        protected override void
        ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PortMonitoringProfileBindingMap");

            EvteTo.Bindings.Nsx.Policy.Model.PortMonitoringProfileBindingMap data = new EvteTo.Bindings.Nsx.Policy.Model.PortMonitoringProfileBindingMap();
            if (_DescriptionSpecified) { data.Description = Description; };
            if (_SelfSpecified) { data.Self = Self; };
            if (_DisplayNameSpecified) { data.DisplayName = DisplayName; };
            if (_ChildrenSpecified) { data.Children = Children; };
            if (_PortMirroringProfilePathSpecified) { data.PortMirroringProfilePath = PortMirroringProfilePath; };
            if (_TagsSpecified) { data.Tags = Tags; };
            if (_ResourceTypeSpecified) { data.ResourceType = ResourceType; };
            if (_IpfixL2ProfilePathSpecified) { data.IpfixL2ProfilePath = IpfixL2ProfilePath; };
            if (_RevisionSpecified) { data.Revision = Revision; };
            if (_IdSpecified) { data.Id = Id; };
            // Validation runs only after every supplied value is on the model. A null return and
            // an empty sequence are both treated as success.
            var results = data.Validate();
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    // Each validation result is reported separately with the InvalidArgument
                    // category, so the caller sees all problems before the cmdlet stops.
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, result));
                }
                // Throwing ends processing, so WriteObject never runs for an invalid model. The
                // messages were written above, so the exception itself carries none.
                throw new ArgumentException();
            }

            this.WriteObject(data);
        }
    }
}
