/*
 * Implements Initialize-Tier0InterfaceGroup, which builds a Model.Tier0InterfaceGroup from
 * optional parameters and outputs it. Each property setter records, in a paired flag, that its
 * parameter was bound. ProcessRecord copies only the flagged values onto a new model, so omitted
 * ones keep the model's defaults. The model's Validate results are reported as errors and end the
 * command with an ArgumentException; otherwise the object is written out.
 */
#pragma warning disable CS1591 // Missing XML comment warnings

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Management.Automation;
using System.Net.Http;
using System.Reflection;
using Microsoft.CSharp.RuntimeBinder;

using Newtonsoft.Json;

using EvteTo.Binding.OpenApi.Model.Validation;

/// <summary>
/// Namespace for all cmdlets of EvteTo.Sdk.Nsx.Policy PowerShell module.
/// </summary>
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// No confirmation prompt is configured, and OutputType advertises the model type to tooling.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Tier0InterfaceGroup", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Model.Tier0InterfaceGroup))]
    public class InitializeTier0InterfaceGroup : PSCmdlet {
        private string _Description;
        /// <summary>
        /// Stays false unless -Description is bound. Passing an empty string still raises it, so
        /// the empty string is copied.
        /// </summary>
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        private Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public Model.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        private List<Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public List<Model.ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        private List<Model.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public List<Model.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// With no flag set, Revision would read as 0. The flag keeps that default from being sent
        /// as if the caller had chosen 0.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// Unlike the route-map and interface cmdlets, this one has no mandatory parameter. Even a
        /// call with no arguments builds a model and reaches validation.
        /// </summary>
        private List<Model.GatewayInterfaceReference> _Members;
        private bool _MembersSpecified;
        /// <summary>
        /// Optional: when -Members is omitted, the model's Members is never assigned.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Model.GatewayInterfaceReference> Members {
            get {
                return _Members;
            }
            set {
                _Members = value;
                _MembersSpecified = true;
            }
        }

        /// <summary>
        /// Runs once per invocation because no parameter reads from the pipeline.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Tier0InterfaceGroup");
            // A new model on every call; no state carries over from a previous run.
            Model.Tier0InterfaceGroup i = new Model.Tier0InterfaceGroup();
            // Copies are gated on the flags. For example, -DisplayName 'g1' alone sets only
            // DisplayName.
            if (_DescriptionSpecified) {
                i.Description = Description;
            }
            if (_SelfSpecified) {
                i.Self = Self;
            }
            if (_DisplayNameSpecified) {
                i.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                i.Children = Children;
            }
            if (_TagsSpecified) {
                i.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                i.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                i.Revision = Revision;
            }
            if (_IdSpecified) {
                i.Id = Id;
            }
            if (_MembersSpecified) {
                i.Members = Members;
            }
            // A null return from Validate is treated as "no problems".
            IEnumerable<IValidationResult> results = i.Validate();
            if (results != null && results.Any()) {
                foreach (IValidationResult result in results) {
                    // Each result becomes its own InvalidArgument error record carrying the result
                    // as its target object.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Makes the failure terminating once every result has been reported, so no object
                // is emitted.
                throw new ArgumentException();
            }
            WriteObject(i);
        }
    }
}
