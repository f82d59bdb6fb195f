/*
 * Builds one TransitGatewaySecurityFeatures model object from the cmdlet's parameters, checks it
 * with the model's own Validate method and writes it to the pipeline. Each parameter property
 * stores its value in a backing field and raises a matching Specified flag, and ProcessRecord
 * copies only the flagged values onto the new object. When validation reports problems, each one
 * becomes a separate error record, and an exception then stops the command so no object is
 * emitted.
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
    /// <summary>
    /// With ConfirmImpact.None and no ShouldProcess support, the cmdlet never prompts for
    /// confirmation; ProcessRecord only builds and outputs an in-memory object.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "TransitGatewaySecurityFeatures", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TransitGatewaySecurityFeatures))]
    public class InitializeTransitGatewaySecurityFeatures : PSCmdlet
    {

        private string _Description;

        /// <summary>
        /// PowerShell calls a parameter's setter only when that parameter is bound, so this flag
        /// separates "not passed" from "passed", and an unbound Description leaves the model's own
        /// default untouched.
        /// </summary>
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

        private string _DisplayName;

        private bool _DisplayNameSpecified = false;

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private List<TransitGatewaySecurityFeature> _Features;

        private bool _FeaturesSpecified = false;

        /// <summary>
        /// Features is the only mandatory parameter here, so under normal binding PowerShell
        /// requires a value and by default refuses null or an empty collection before ProcessRecord
        /// runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<TransitGatewaySecurityFeature> Features
        {
            get { return _Features; }
            set { _Features = value; _FeaturesSpecified = true; }
        }

        private List<ChildPolicyConfigResource> _Children;

        private bool _ChildrenSpecified = false;

        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }

        private List<Tag> _Tags;

        private bool _TagsSpecified = false;

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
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
        /// Revision is an int whose default is 0, so without _RevisionSpecified an omitted Revision
        /// could not be told apart from an explicit -Revision 0; with the flag, only the explicit
        /// one is written to the model.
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
        /// No parameter takes pipeline input, so one call runs this once and yields one object.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TransitGatewaySecurityFeatures");
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.TransitGatewaySecurityFeatures();
            if (_DescriptionSpecified)
            {
                obj.Description = Description;
            }
            if (_SelfSpecified)
            {
                obj.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                obj.DisplayName = DisplayName;
            }
            if (_FeaturesSpecified)
            {
                obj.Features = Features;
            }
            if (_ChildrenSpecified)
            {
                obj.Children = Children;
            }
            if (_TagsSpecified)
            {
                obj.Tags = Tags;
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
            // Validate comes from the model binding; a null result and an empty result both count
            // as success here.
            var results = obj.Validate();
            if (results != null && results.Any())
            {
                // Every failure is written as its own non-terminating error with the validation
                // result as target object, so the caller sees all problems rather than only the
                // first.
                foreach(var result in results)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The bare exception turns the collected errors into a terminating failure, so
                // WriteObject below is skipped and no object that failed validation reaches the
                // pipeline.
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
