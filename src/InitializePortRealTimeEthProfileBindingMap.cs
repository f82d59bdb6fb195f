/*
 * Builds a port real-time Ethernet profile binding map model from optional parameters and writes
 * it to the pipeline. Setters store each value and raise its flag. ProcessRecord copies only
 * flagged values into a new model, so omitted parameters leave its defaults in place. It then
 * calls Validate, and emits the model only when Validate returns no results. Otherwise it writes
 * one error per result and throws.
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

    [Cmdlet("Initialize", "PortRealTimeEthProfileBindingMap", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PortRealTimeEthProfileBindingMap))]
    public class InitializePortRealTimeEthProfileBindingMap : PSCmdlet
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

        /// <summary>
        /// Optional like every other parameter here. This cmdlet applies no format or presence
        /// check to the path; only the model's Validate can reject it.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string RealTimeEthProfilePath
        {
            get { return _RealTimeEthProfilePath; }
            set
            {
                _RealTimeEthProfilePath = value;
                _RealTimeEthProfilePathSpecified = true;
            }
        }
        string _RealTimeEthProfilePath;

        bool _RealTimeEthProfilePathSpecified;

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
        /// The flag distinguishes an explicit "-Revision 0", which is written to the model, from an
        /// omitted revision, which is not assigned at all.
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
        /// Assigns only the caller's named parameters onto a new model, validates the result as a
        /// whole and then either writes it or reports every failure and stops.
        /// </summary>
        protected override void
        ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PortRealTimeEthProfileBindingMap");

            EvteTo.Bindings.Nsx.Policy.Model.PortRealTimeEthProfileBindingMap data = new EvteTo.Bindings.Nsx.Policy.Model.PortRealTimeEthProfileBindingMap();
            if (_DescriptionSpecified) { data.Description = Description; };
            // The profile path is assigned right after Description, following the declaration
            // order. Each line sets a separate property, so the order has no effect on the
            // finished model.
            if (_RealTimeEthProfilePathSpecified) { data.RealTimeEthProfilePath = RealTimeEthProfilePath; };
            if (_SelfSpecified) { data.Self = Self; };
            if (_DisplayNameSpecified) { data.DisplayName = DisplayName; };
            if (_ChildrenSpecified) { data.Children = Children; };
            if (_TagsSpecified) { data.Tags = Tags; };
            if (_ResourceTypeSpecified) { data.ResourceType = ResourceType; };
            if (_RevisionSpecified) { data.Revision = Revision; };
            if (_IdSpecified) { data.Id = Id; };
            // Runs after all assignments, so checks spanning several properties see the final
            // values. A null or empty result means the model passed.
            var results = data.Validate();
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    // Every validation result becomes its own InvalidArgument error carrying the
                    // result as its target, so the caller gets the full list rather than the first
                    // failure.
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, result));
                }
                // The exception has no message because the details were already written. Throwing
                // prevents WriteObject, so only validated models leave this cmdlet.
                throw new ArgumentException();
            }

            this.WriteObject(data);
        }
    }
}
