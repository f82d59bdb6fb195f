/*
 * Implements Initialize-Tier0RouteMap, which builds a Model.Tier0RouteMap and writes it to the
 * pipeline. Every parameter setter also raises a flag, and ProcessRecord copies a value onto the
 * new model only when its flag is set. Unbound parameters therefore leave the model's own defaults
 * in place. Results from the model's Validate are reported as errors and stop the command with an
 * ArgumentException; with no results, the object is output.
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
    /// ConfirmImpact.None suppresses any confirmation prompt, and OutputType names the emitted
    /// model type.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Tier0RouteMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Model.Tier0RouteMap))]
    public class InitializeTier0RouteMap : PSCmdlet {
        private string _Description;
        /// <summary>
        /// Set only by the setter, so it tells "passed as null or empty" apart from "not passed at
        /// all".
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

        /// <summary>
        /// Optional list; when omitted, the model's Children is left as constructed.
        /// </summary>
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

        private List<Model.RouteMapEntry> _Entries;
        private bool _EntriesSpecified;
        /// <summary>
        /// Entries is the one mandatory parameter. PowerShell prompts for it or fails binding, so
        /// ProcessRecord always finds its flag set.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<Model.RouteMapEntry> Entries {
            get {
                return _Entries;
            }
            set {
                _Entries = value;
                _EntriesSpecified = true;
            }
        }

        /// <summary>
        /// The flag separates an explicit -Revision 0 from an omitted Revision, since both leave 0
        /// in the field.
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
        /// Called once per invocation because nothing is bound from the pipeline.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Tier0RouteMap");
            // A new model per call, with defaults from its constructor.
            Model.Tier0RouteMap i = new Model.Tier0RouteMap();
            // For example, -Entries $list -Id 'rm1' copies Entries and Id, and every other
            // property is left as constructed.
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
            // Always taken because Entries is mandatory.
            if (_EntriesSpecified) {
                i.Entries = Entries;
            }
            if (_RevisionSpecified) {
                i.Revision = Revision;
            }
            if (_IdSpecified) {
                i.Id = Id;
            }
            // Validate belongs to the model, and a null return counts as valid.
            IEnumerable<IValidationResult> results = i.Validate();
            if (results != null && results.Any()) {
                // All results are written before failing, so the caller sees every problem at
                // once.
                foreach (IValidationResult result in results) {
                    // Each error uses category InvalidArgument and an empty error id, and carries
                    // the result as its target object.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Converts the reported problems into a terminating failure; no route map is
                // emitted.
                throw new ArgumentException();
            }
            WriteObject(i);
        }
    }
}
