/*
 * Builds a MonitoringProfileBindingMap model from optional PowerShell parameters and writes it to
 * the pipeline. Every parameter is stored in a backing field next to a "Specified" flag, and only
 * the property setter sets that flag. ProcessRecord creates an empty model and copies across only
 * the flagged values. It then calls the model's Validate. When Validate returns any results, each
 * one is written as an error and a terminating ArgumentException follows; otherwise the object is
 * emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Newtonsoft.Json;

    /// <summary>
    /// <para type="synopsis">Contains the map of one or more monitoring profiles bound to one or more workload objects. <see cref="MonitoringProfileBindingMap"/></para>
    /// <para type="description">Contains the map of one or more monitoring profiles bound to one or more workload objects. <see cref="MonitoringProfileBindingMap"/></para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "MonitoringProfileBindingMap", SupportsShouldProcess=false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.MonitoringProfileBindingMap))]
    public class InitializeMonitoringProfileBindingMap : PSCmdlet {
        #region Properties

        /// <summary>
        /// The backing field and its flag work as a pair. The flag becomes true only through the
        /// setter, so "left out" can be told apart from any value actually given.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
        get {
            return this._Description;
        }
        set {
            this._Description = value;
            this._DescriptionSpecified = true;
        }
        }

        /// <summary>
        /// The Self link is passed to the model as the same object the caller bound, with no checks
        /// here.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// <para type="description">Link to this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
        get {
            return this._Self;
        }
        set {
            this._Self = value;
            this._SelfSpecified = true;
        }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// <para type="description">Defaults to ID if not set</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName {
        get {
            return this._DisplayName;
        }
        set {
            this._DisplayName = value;
            this._DisplayNameSpecified = true;
        }
        }

        /// <summary>
        /// Stays null when -Children is not passed, and in that case the model's Children is never
        /// assigned.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>
        /// <para type="description">Children</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
        get {
            return this._Children;
        }
        set {
            this._Children = value;
            this._ChildrenSpecified = true;
        }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
        get {
            return this._Tags;
        }
        set {
            this._Tags = value;
            this._TagsSpecified = true;
        }
        }

        /// <summary>
        /// Not validated here; any rule on this string is left to the model's Validate.
        /// </summary>
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// <para type="description">The type of this resource.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {
        get {
            return this._ResourceType;
        }
        set {
            this._ResourceType = value;
            this._ResourceTypeSpecified = true;
        }
        }

        /// <summary>
        /// Because int defaults to 0, the flag is what lets an explicit -Revision 0 reach the
        /// model, while an omitted Revision leaves the model's Revision unassigned.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// <para type="description">Generation ID update with each modification</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision {
        get {
            return this._Revision;
        }
        set {
            this._Revision = value;
            this._RevisionSpecified = true;
        }
        }

        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// <para type="description">Unique identifier of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id {
        get {
            return this._Id;
        }
        set {
            this._Id = value;
            this._IdSpecified = true;
        }
        }

        #endregion

        /// <summary>
        /// None of the parameters is Mandatory. With no arguments, ProcessRecord builds a model
        /// with nothing set and relies on Validate to report whatever that model requires.
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.MonitoringProfileBindingMap");
            EvteTo.Bindings.Nsx.Policy.Model.MonitoringProfileBindingMap resourceObject = new EvteTo.Bindings.Nsx.Policy.Model.MonitoringProfileBindingMap();
            // The flags are read without "this."; this is the same field access as in the other
            // blocks.
            if (_DescriptionSpecified) {
                resourceObject.Description = this.Description;
            }
            if (_SelfSpecified) {
                resourceObject.Self = this.Self;
            }
            if (_DisplayNameSpecified) {
                resourceObject.DisplayName = this.DisplayName;
            }
            // Children and Tags are assigned only when their flags are set, so passing an empty
            // list still assigns an empty list, while omitting the parameter assigns nothing.
            if (_ChildrenSpecified) {
                resourceObject.Children = this.Children;
            }
            if (_TagsSpecified) {
                resourceObject.Tags = this.Tags;
            }
            if (_ResourceTypeSpecified) {
                resourceObject.ResourceType = this.ResourceType;
            }
            // The model's Revision is set only on explicit input, so an unset revision stays
            // distinct from revision 0.
            if (_RevisionSpecified) {
                resourceObject.Revision = this.Revision;
            }
            if (_IdSpecified) {
                resourceObject.Id = this.Id;
            }

            // A null or empty result from Validate counts as success; both cases fall through to
            // WriteObject.
            var valueValidationResults = resourceObject.Validate();
            if (valueValidationResults != null && valueValidationResults.Any()) {
                foreach (var valueValidationResult in valueValidationResults) {
                    // The validation result is attached as the error's target object, so callers
                    // can inspect which rule failed. The error id is empty.
                    WriteError(new ErrorRecord(new ArgumentException(valueValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, valueValidationResult));
                }
                // This is thrown only after all errors are written, and it ends the cmdlet without
                // producing output.
                throw new ArgumentException();
            }
            // Emits the model only when it passed validation.
            WriteObject(resourceObject);
        }
    } // end class InitializeMonitoringProfileBindingMap
} // end namespace
