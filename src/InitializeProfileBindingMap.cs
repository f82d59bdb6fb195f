/*
 * Builds a ProfileBindingMap model from cmdlet parameters, checks it with the model's own
 * Validate, and writes it to the pipeline when the check is clean. Setters store each bound value
 * and raise a matching Specified flag. ProcessRecord copies only flagged values onto a new
 * instance, so omitted parameters leave that instance's starting values alone. On any validation
 * result, each result is written as an error and then an exception stops the cmdlet, so no object
 * is produced. ProfilePath is the only mandatory parameter.
 */
using EvteTo.Bindings.Nsx.Policy.Model;
using System;
using System.Collections;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Collections.Generic;
using System.Management.Automation;
using System.Management;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize the EvteTo.Bindings.Nsx.Policy ProfileBindingMap instance.
    /// <br/>
    /// EvteTo.Bindings.Nsx.Policy.Model.ProfileBindingMap: Segment profile binding map
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("PSAvoidGlobalVars", "ProfileBindingMap")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("PSUseShouldProcessForStateChangingFunctions", "InitializeProfileBindingMap")]
	[Cmdlet(VerbsData.Initialize, "ProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ProfileBindingMap))]
    public class InitializeProfileBindingMap : PSCmdlet
    {
        /// <summary>
        /// Each backing field has a companion flag so that "not passed" can be told apart from
        /// "passed null or zero", which the value field by itself cannot express.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private string _ProfilePath;
        private bool _ProfilePathSpecified;
        /// <summary>
        /// For the int Revision, passing -Revision 0 raises the flag and copies 0. Omitting it
        /// leaves the flag false, so the model's Revision is not assigned at all.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// Description of this resource
        /// </summary>

        [Parameter(Mandatory = false)]
        public string Description
        {
            // Binding calls this setter before ProcessRecord. Without the flag assignment, the
            // value would be stored here but never copied to the model.
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
            get
            {
                return _Description;
            }
        }

        /// <summary>
        /// Protected resource path
        /// </summary>

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
            get
            {
                return _Self;
            }
        }

        /// <summary>
        /// Defaults to ID if not set
        /// </summary>

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
            get
            {
                return _DisplayName;
            }
        }

        /// <summary>
        /// List of ChildPolicyConfigResource, which in turn hold child objects.
        /// </summary>

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
            get
            {
                return _Children;
            }
        }

        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
            get
            {
                return _Tags;
            }
        }

        /// <summary>
        /// Type of resource.
        /// </summary>

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
            get
            {
                return _ResourceType;
            }
        }

        /// <summary>
        /// Policy path of the profile to be applied on segment 
        /// </summary>

        [Parameter(Mandatory = true)]
        public string ProfilePath
        {
            set
            {
                // ProfilePath is mandatory, so if binding completes this setter has run and its
                // flag is true when ProcessRecord checks it.
                _ProfilePath = value;
                _ProfilePathSpecified = true;
            }
            get
            {
                return _ProfilePath;
            }
        }

        /// <summary>
        /// The _revision property describes the current revision of the resource. To prevent clients from overwriting each other's changes, PATCH operations require that the client provide the _revision property, and the server rejects PATCH requests if the _revision number does not match the current _revision of the resource on the server.
        /// </summary>

        [Parameter(Mandatory = false)]
        public int Revision
        {
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
            get
            {
                return _Revision;
            }
        }

        /// <summary>
        /// ID of resource
        /// </summary>

        [Parameter(Mandatory = false)]
        public string Id
        {
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
            get
            {
                return _Id;
            }
        }

        /// <summary>
        /// Called after binding. It assembles the model, validates it, and then either emits it or
        /// fails.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ProfileBindingMap");

            var instance = new EvteTo.Bindings.Nsx.Policy.Model.ProfileBindingMap();
            // The guarded copies transfer only parameters whose setters ran. Anything the caller
            // skipped stays as the new instance was constructed.
            if (_DescriptionSpecified)
            {
                instance.Description = Description;
            }
            if (_SelfSpecified)
            {
                instance.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                instance.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                instance.Children = Children;
            }
            if (_TagsSpecified)
            {
                instance.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                instance.ResourceType = ResourceType;
            }
            if (_ProfilePathSpecified)
            {
                instance.ProfilePath = ProfilePath;
            }
            if (_RevisionSpecified)
            {
                instance.Revision = Revision;
            }
            if (_IdSpecified)
            {
                instance.Id = Id;
            }

            // Validation belongs to the model class. Here a null return is treated exactly like an
            // empty sequence, meaning no problems.
            IEnumerable<IValidationResult> validationResults = instance.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Writes one non-terminating error per result, with category InvalidArgument,
                    // the result's message, and the result as the target object. This way every
                    // failed check is visible before the cmdlet stops.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // The message-less exception comes only after all errors are written, and it ends
                // the cmdlet. For example, three failed checks yield three error records followed
                // by this throw, and WriteObject is skipped.
                throw new System.ArgumentException();
            }

            // Reached only when validation produced no results. The validated ProfileBindingMap is
            // written as the single output.
            WriteObject(instance);
        }
    }
}
