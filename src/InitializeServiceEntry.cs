/*
 * Builds a ServiceEntry model object from eight optional parameters and writes it to the pipeline,
 * typically so that it can be passed into the ServiceEntries list of a Service. Each parameter
 * property stores its value and raises a paired Specified flag. ProcessRecord creates a new model,
 * copies across only the flagged values and then calls the model's Validate. If any result comes
 * back, each one is written as an error and an exception ends the call; otherwise the object is
 * emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>List of partner’s service entries.</summary>
    [CmdletAttribute(
        VerbsData.Initialize, 
        "ServiceEntry"
    )]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ServiceEntry))]
    public class InitializeServiceEntry : PSCmdlet {

        /// <summary>
        /// Value/flag pairs: a flag becomes true only inside its property's setter, so it records
        /// that a parameter was bound, even to $null.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// Children and Tags take lists of ChildPolicyConfigResource and Tag objects; a bound list
        /// is assigned without any further checks here.
        /// </summary>
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Revision is an int, so the flag is what separates an explicit -Revision 0 from an
        /// omitted parameter, which leaves the model's own value.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;

        /// <summary>Description of this service entry.</summary>
        [Parameter(
            Mandatory = false)
        ]
        public string Description {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        /// <summary>Link to this resource</summary>
        [Parameter(
            Mandatory = false)
        ]
        public SelfResourceLink Self {
            get
            {
                return this._Self;
            }
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>Defines a friendly resource name.</summary>
        [Parameter(
            Mandatory = false)
        ]
        public string DisplayName {
            get
            {
                return this._DisplayName;
            }
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        /// <summary>Intent-specific attributes which must be part of serialization as
         /// part of the parent API call.</summary>
        [Parameter(
            Mandatory = false)
        ]
        public List<ChildPolicyConfigResource> Children {
            get
            {
                return this._Children;
            }
            set
            {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        /// <summary>Opaque identifiers meaningful to the API user.</summary>
        [Parameter(
            Mandatory = false)
        ]
        public List<Tag> Tags {
            get
            {
                return this._Tags;
            }
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        /// <summary>The type of the resource.</summary>
        [Parameter(
            Mandatory = false)
        ]
        public string ResourceType {
            get
            {
                return this._ResourceType;
            }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        /// <summary>The _revision property describes the current revision of the
         /// resource. To prevent clients from overwriting each other's
         /// changes, PUT operations must include the current _revision of the
         /// resource, which clients should obtain by issuing a GET operation.
         /// If the _revision provided in a PUT request is missing or stale, the
         /// operation will be rejected.</summary>
        [Parameter(
            Mandatory = false)
        ]
        public int Revision {
            get
            {
                return this._Revision;
            }
            set
            {
                this._Revision = value;
                // For example, -Revision 3 stores 3 and raises the flag, and ProcessRecord then
                // sets resServiceEntry.Revision to 3.
                this._RevisionSpecified = true;
            }
        }

        /// <summary>Unique identifier of this resource.</summary>
        [Parameter(
            Mandatory = false)
        ]
        public string Id {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>
        /// Called after PowerShell has bound the parameters; since none is mandatory, the call can
        /// run with no flags set at all.
        /// </summary>
        protected override void ProcessRecord() {

            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ServiceEntry");
            EvteTo.Bindings.Nsx.Policy.Model.ServiceEntry resServiceEntry = new EvteTo.Bindings.Nsx.Policy.Model.ServiceEntry();
            // Each of the eight copies depends only on its own flag, so an invocation with no
            // parameters yields a model in its constructor state.
            if (this._DescriptionSpecified) {
                resServiceEntry.Description = this.Description;
            }
            if (this._SelfSpecified) {
                resServiceEntry.Self = this.Self;
            }
            if (this._DisplayNameSpecified) {
                resServiceEntry.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified) {
                resServiceEntry.Children = this.Children;
            }
            if (this._TagsSpecified) {
                resServiceEntry.Tags = this.Tags;
            }
            if (this._ResourceTypeSpecified) {
                resServiceEntry.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified) {
                resServiceEntry.Revision = this.Revision;
            }
            if (this._IdSpecified) {
                resServiceEntry.Id = this.Id;
            }


            // Validation runs on the finished object, so any rule the model enforces, whatever the
            // parameters left unset, shows up here.
            var results = resServiceEntry.Validate();
            // Null or empty results mean success; otherwise all messages are first written as
            // InvalidArgument errors targeting their results, and then the exception prevents any
            // output.
            if ((results != null) && results.Any())  {
                foreach (var result in results)  {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(resServiceEntry);
        }
    }
}
