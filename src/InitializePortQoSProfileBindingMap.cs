/*
 * Builds a port QoS profile binding map model from optional parameters and writes it to the
 * pipeline. Each setter stores the value and raises a flag. ProcessRecord copies across only the
 * flagged values, so parameters the caller omits leave the new model's own values alone. The
 * model's Validate then decides the outcome: any results are written as errors and end the cmdlet
 * with an exception, and none lets the model be emitted.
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

    [Cmdlet("Initialize", "PortQoSProfileBindingMap", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PortQoSProfileBindingMap))]
    public class InitializePortQoSProfileBindingMap : PSCmdlet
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
        /// The only property specific to this binding map. It is optional, so whether an empty or
        /// missing path is accepted is decided by the model's Validate, not by parameter binding.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string QosProfilePath
        {
            get { return _QosProfilePath; }
            set
            {
                _QosProfilePath = value;
                _QosProfilePathSpecified = true;
            }
        }
        string _QosProfilePath;

        bool _QosProfilePathSpecified;

        /// <summary>
        /// Since int has no null, the flag separates an explicit "-Revision 0" from an omitted
        /// revision. Only the former is assigned to the model.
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
        /// Runs once the parameters are bound. It assigns only those the caller named, then
        /// validates the complete model before deciding whether to output it.
        /// </summary>
        protected override void
        ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PortQoSProfileBindingMap");

            EvteTo.Bindings.Nsx.Policy.Model.PortQoSProfileBindingMap data = new EvteTo.Bindings.Nsx.Policy.Model.PortQoSProfileBindingMap();
            if (_DescriptionSpecified) { data.Description = Description; };
            if (_SelfSpecified) { data.Self = Self; };
            if (_DisplayNameSpecified) { data.DisplayName = DisplayName; };
            if (_ChildrenSpecified) { data.Children = Children; };
            if (_TagsSpecified) { data.Tags = Tags; };
            if (_ResourceTypeSpecified) { data.ResourceType = ResourceType; };
            if (_QosProfilePathSpecified) { data.QosProfilePath = QosProfilePath; };
            if (_RevisionSpecified) { data.Revision = Revision; };
            if (_IdSpecified) { data.Id = Id; };
            // Validation sees the model with all supplied values already set. A null result and an
            // empty sequence both mean success.
            var results = data.Validate();
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    // Reports each failure on its own as a non-terminating error in the
                    // InvalidArgument category, with the validation result attached as the target
                    // object.
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, result));
                }
                // Stops the cmdlet before WriteObject, so callers never receive a model that
                // failed validation.
                throw new ArgumentException();
            }

            this.WriteObject(data);
        }
    }
}
